/*
 * Builds a SQL DELETE for the Cable table and keeps six WHERE clauses that select rows in other
 * tables that hold a cable's ID. Each constructor sets the inherited _executeSql once, from the
 * DELETE prefix plus either caller criteria or a clause on @CableID. The related-table clauses are
 * only stored here and exposed through settable virtual properties for other code to read or
 * replace. Delete hands the caller's connection and transaction to the inherited Execute.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCableCommand : DeleteCommand<Cable>
	{
		#region Fields
		private string _whereCableCoefficient = " WHERE CableCoefficient.CableID = @CableID";
		private string _whereCablePart = " WHERE CablePart.CableID = @CableID";
		private string _whereCompatibilityCableSelectEntry = " WHERE CompatibilityCableSelectEntry.CableID = @CableID";
		private string _whereDesignMIQHeater = " WHERE DesignMIQHeater.CableID = @CableID";
		/// <summary>
		/// DesignSegment keeps the cable under SelectedCableID, so this clause filters that column
		/// instead of CableID.
		/// </summary>
		private string _whereDesignSegment = " WHERE DesignSegment.SelectedCableID = @CableID";
		private string _whereSegment = " WHERE Segment.CableID = @CableID";

        private readonly string deleteSql = @"
				DELETE FROM [Cable] ";

        private readonly string whereSql = "WHERE [Cable].[CableID] = @CableID";

		#endregion

		#region Constructors

		public DeleteCableCommand(ICable source, string criteria) : base(source)
		{
            // A non-empty criteria string is appended after one extra space. For example, "WHERE
            // [Cable].[CableFamilyID] = @CableFamilyID" produces DELETE FROM [Cable], two spaces,
            // then that clause. Null or empty criteria throws InvalidOperationException.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the Cable DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		/// <summary>
		/// The four parent overloads differ only in which object reaches the base constructor. The
		/// SQL they build follows the same rule as the source overload.
		/// </summary>
		public DeleteCableCommand(ICableFamily parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the Cable DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteCableCommand(IDesignMIQHeater parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the Cable DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteCableCommand(IDesignSegment parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the Cable DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteCableCommand(ISegment parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the Cable DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteCableCommand(ISegment source) : base(source)
		{
            this._executeSql = deleteSql + " " + whereSql; 
		}                
		
		#endregion

		#region Parameters

		private ICable _instance
		{
			get { return (ICable)_source; }
		}
		
		/// <summary>
		/// Each criteria property reads and writes only its own backing field. Setting one does not
		/// rebuild _executeSql.
		/// </summary>
		public virtual string CableCoefficientCriteria
		{
			get { return _whereCableCoefficient; }
			set { _whereCableCoefficient = value; } 
		}
		
		public virtual string CablePartCriteria
		{
			get { return _whereCablePart; }
			set { _whereCablePart = value; } 
		}
		
		public virtual string CompatibilityCableSelectEntryCriteria
		{
			get { return _whereCompatibilityCableSelectEntry; }
			set { _whereCompatibilityCableSelectEntry = value; } 
		}
		
		public virtual string DesignMIQHeaterCriteria
		{
			get { return _whereDesignMIQHeater; }
			set { _whereDesignMIQHeater = value; } 
		}
		
		public virtual string DesignSegmentCriteria
		{
			get { return _whereDesignSegment; }
			set { _whereDesignSegment = value; } 
		}
		
		public virtual string SegmentCriteria
		{
			get { return _whereSegment; }
			set { _whereSegment = value; } 
		}
		
		#endregion

		#region Methods

        /// <summary>
        /// Passes both arguments to the inherited Execute. No SQL is rebuilt here.
        /// </summary>
        public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction )
        {
            base.Execute(connection, dbTransaction);
        }

		#endregion
	}
}
