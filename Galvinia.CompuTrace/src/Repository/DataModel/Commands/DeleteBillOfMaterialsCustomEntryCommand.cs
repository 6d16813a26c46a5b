/*
 * Deletes rows from the BillOfMaterialsCustomEntry table through the shared DeleteCommand base. A
 * constructor stores the finished statement in _executeSql, and Delete only forwards the caller's
 * connection and transaction to the base Execute.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using Galvinia.CompuTrace.Data.DTO.Interface;

    public class DeleteBillOfMaterialsCustomEntryCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.BillOfMaterialsCustomEntry>
    {
			private IBillOfMaterialsCustomEntry _instance => (IBillOfMaterialsCustomEntry)this._source;


			private readonly string deleteSql = 
			@"
				DELETE FROM [BillOfMaterialsCustomEntry] ";

			private readonly string whereSql = "WHERE [BillOfMaterialsCustomEntry].[BillOfMaterialsCustomEntryID] = @BillOfMaterialsCustomEntryID";

        /// <summary>
        /// Criteria are appended as given after one space, so they must carry their own WHERE
        /// keyword; null or empty criteria throw InvalidOperationException.
        /// </summary>
        public DeleteBillOfMaterialsCustomEntryCommand(IBillOfMaterialsCustomEntry source, string criteria)
            : base(source)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the BillOfMaterialsCustomEntry DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        /// <summary>
        /// With a project as the base object, the criteria alone decide which entries are removed.
        /// </summary>
        public DeleteBillOfMaterialsCustomEntryCommand(IProject parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the BillOfMaterialsCustomEntry DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

    	public DeleteBillOfMaterialsCustomEntryCommand(Galvinia.CompuTrace.Data.DTO.Interface.IBillOfMaterialsCustomEntry source) : base (source)
    	{
		    this._executeSql = this.deleteSql + " " + this.whereSql;
    	}
    	public virtual void Delete(SqlConnection connection,  SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
