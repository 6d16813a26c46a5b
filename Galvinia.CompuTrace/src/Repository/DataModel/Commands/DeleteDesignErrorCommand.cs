/*
 * Builds a SQL DELETE for the DesignError table and keeps four WHERE clauses that select rows in
 * other tables that reference a design error by DesignErrorID. Each constructor writes the
 * inherited _executeSql once. The text is the DELETE prefix plus either the caller's criteria or
 * the key clause on @DesignErrorID. The related-table clauses are only held and exposed through
 * settable virtual properties. Delete hands the caller's connection and transaction to the
 * inherited Execute.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteDesignErrorCommand : DeleteCommand<DesignError>
	{
		#region Fields
		private string _whereDesignCircuit = " WHERE DesignCircuit.DesignErrorID = @DesignErrorID";
		private string _whereDesignConnection = " WHERE DesignConnection.DesignErrorID = @DesignErrorID";
		private string _whereDesignErrorSuggestedSolutionEntry = " WHERE DesignErrorSuggestedSolutionEntry.DesignErrorID = @DesignErrorID";
		private string _whereDesignSegment = " WHERE DesignSegment.DesignErrorID = @DesignErrorID";

        /// <summary>
        /// The prefix ends in a space, and the constructors add another before the filter, giving
        /// two spaces that SQL ignores.
        /// </summary>
        private readonly string deleteSql = @"
				DELETE FROM [DesignError] ";

        private readonly string whereSql = "WHERE [DesignError].[DesignErrorID] = @DesignErrorID";

		#endregion

		#region Constructors

		public DeleteDesignErrorCommand(IDesignError source, string criteria) : base(source)
		{
            // Criteria is concatenated unchanged and must hold its own WHERE keyword. Null or
            // empty criteria throws InvalidOperationException, so no filterless DELETE is built.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignError DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		/// <summary>
		/// The IDesignCircuit, IDesignConnection and IDesignSegment overloads build the same text.
		/// They differ only in the object handed to the base constructor.
		/// </summary>
		public DeleteDesignErrorCommand(IDesignCircuit parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignError DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteDesignErrorCommand(IDesignConnection parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignError DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteDesignErrorCommand(IDesignSegment parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the DesignError DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteDesignErrorCommand(IDesignSegment source) : base(source)
		{
            this._executeSql = deleteSql + " " + whereSql; 
		}                
		
		#endregion

		#region Parameters

		private IDesignError _instance
		{
			get { return (IDesignError)_source; }
		}
		
		/// <summary>
		/// Each criteria setter replaces only its own stored clause. None of them rebuilds
		/// _executeSql.
		/// </summary>
		public virtual string DesignCircuitCriteria
		{
			get { return _whereDesignCircuit; }
			set { _whereDesignCircuit = value; } 
		}
		
		public virtual string DesignConnectionCriteria
		{
			get { return _whereDesignConnection; }
			set { _whereDesignConnection = value; } 
		}
		
		public virtual string DesignErrorSuggestedSolutionEntryCriteria
		{
			get { return _whereDesignErrorSuggestedSolutionEntry; }
			set { _whereDesignErrorSuggestedSolutionEntry = value; } 
		}
		
		public virtual string DesignSegmentCriteria
		{
			get { return _whereDesignSegment; }
			set { _whereDesignSegment = value; } 
		}
		
		#endregion

		#region Methods

        public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction )
        {
            // Forwards the connection and transaction to the inherited Execute.
            base.Execute(connection, dbTransaction);
        }

		#endregion
	}
}
