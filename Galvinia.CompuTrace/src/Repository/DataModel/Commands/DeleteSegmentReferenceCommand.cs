/*
 * Builds a SQL DELETE for the SegmentReference table and runs it through the inherited Execute on
 * the caller's connection and transaction. Each constructor stores the statement in the inherited
 * _executeSql: the DELETE prefix plus either caller criteria or a key clause on
 * @SegmentReferenceID.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteSegmentReferenceCommand : DeleteCommand<SegmentReference>
	{
		#region Fields

        private readonly string deleteSql = @"
				DELETE FROM [SegmentReference] ";

        private readonly string whereSql = "WHERE [SegmentReference].[SegmentReferenceID] = @SegmentReferenceID";

		#endregion

		#region Constructors

		public DeleteSegmentReferenceCommand(ISegmentReference source, string criteria) : base(source)
		{
            // Criteria is appended verbatim and must contain WHERE. Null or empty criteria throws,
            // so no DELETE that removes every row is built.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the SegmentReference DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		/// <summary>
		/// This overload builds the same text as the source overload with criteria. Only the object
		/// given to the base constructor changes.
		/// </summary>
		public DeleteSegmentReferenceCommand(ISegment parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the SegmentReference DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteSegmentReferenceCommand(ISegmentReference source) : base(source)
		{
            this._executeSql = deleteSql + " " + whereSql; 
		}                
		
		#endregion

		#region Parameters

		private ISegmentReference _instance
		{
			// The explicit cast throws InvalidCastException if _source does not implement
			// ISegmentReference.
			get { return (ISegmentReference)_source; }
		}
		
		#endregion

		#region Methods

        public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction )
        {
            // Passes both arguments unchanged to the inherited Execute.
            base.Execute(connection, dbTransaction);
        }

		#endregion
	}
}
