/*
 * Builds a SQL DELETE for the BillOfMaterialsEntry table and runs it on a connection the caller
 * supplies. Each constructor stores the whole statement in the inherited _executeSql field. That
 * statement is the fixed DELETE prefix followed either by the caller's criteria or by a clause
 * that matches @BillOfMaterialsEntryID. Delete then hands the caller's connection and transaction
 * to the inherited Execute.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteBillOfMaterialsEntryCommand : DeleteCommand<BillOfMaterialsEntry>
	{
		#region Fields

        /// <summary>
        /// The verbatim string starts with a line break and indentation and ends with a space.
        /// Joined text therefore reads DELETE FROM [BillOfMaterialsEntry] followed by two spaces
        /// and then WHERE ..., and SQL ignores the extra whitespace.
        /// </summary>
        private readonly string deleteSql = @"
				DELETE FROM [BillOfMaterialsEntry] ";

        private readonly string whereSql = "WHERE [BillOfMaterialsEntry].[BillOfMaterialsEntryID] = @BillOfMaterialsEntryID";

		#endregion

		#region Constructors

		public DeleteBillOfMaterialsEntryCommand(IBillOfMaterialsEntry source, string criteria) : base(source)
		{
            // Criteria is appended verbatim, so it must include its own WHERE keyword. Null or
            // empty criteria throws, so this path never builds a DELETE without a filter, which
            // would remove every row.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the BillOfMaterialsEntry DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteBillOfMaterialsEntryCommand(ISegment parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the BillOfMaterialsEntry DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteBillOfMaterialsEntryCommand(IBillOfMaterialsEntry source) : base(source)
		{
            this._executeSql = deleteSql + " " + whereSql; 
		}                
		
		#endregion

		#region Parameters

		private IBillOfMaterialsEntry _instance
		{
			get { return (IBillOfMaterialsEntry)_source; }
		}
		
		#endregion

		#region Methods

        public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction )
        {
            base.Execute(connection, dbTransaction);
        }

		#endregion
	}
}
