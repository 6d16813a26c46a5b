/*
 * Builds a SQL DELETE for the BillOfMaterialsSpecialEntry table and runs it through the inherited
 * Execute on a caller's connection and transaction. The statement text is fixed when the object is
 * constructed. It is either the DELETE prefix plus caller criteria, or the prefix plus a
 * primary-key clause on @BillOfMaterialsSpecialEntryID.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteBillOfMaterialsSpecialEntryCommand : DeleteCommand<BillOfMaterialsSpecialEntry>
	{
		#region Fields

        private readonly string deleteSql = @"
				DELETE FROM [BillOfMaterialsSpecialEntry] ";

        private readonly string whereSql = "WHERE [BillOfMaterialsSpecialEntry].[BillOfMaterialsSpecialEntryID] = @BillOfMaterialsSpecialEntryID";

		#endregion

		#region Constructors

		public DeleteBillOfMaterialsSpecialEntryCommand(IBillOfMaterialsSpecialEntry source, string criteria) : base(source)
		{
            // An empty criteria string would leave the bare DELETE prefix, which matches every row
            // in the table. The check throws InvalidOperationException before _executeSql is
            // assigned.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the BillOfMaterialsSpecialEntry DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteBillOfMaterialsSpecialEntryCommand(ISegment parent, string criteria) : base(parent)
		{
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the BillOfMaterialsSpecialEntry DeleteCommand.");
            }

            this._executeSql = deleteSql + " " + criteria;
		}                
		
		public DeleteBillOfMaterialsSpecialEntryCommand(IBillOfMaterialsSpecialEntry source) : base(source)
		{
            this._executeSql = deleteSql + " " + whereSql; 
		}                
		
		#endregion

		#region Parameters

		private IBillOfMaterialsSpecialEntry _instance
		{
			// The explicit cast throws InvalidCastException if _source holds an object that does
			// not implement IBillOfMaterialsSpecialEntry.
			get { return (IBillOfMaterialsSpecialEntry)_source; }
		}
		
		#endregion

		#region Methods

        /// <summary>
        /// Passes both arguments unchanged to the inherited Execute. No SQL is built or altered
        /// here.
        /// </summary>
        public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction )
        {
            base.Execute(connection, dbTransaction);
        }

		#endregion
	}
}
