/*
 * Deletes CircuitReference rows by handing a prebuilt DELETE statement to the DeleteCommand base.
 * The statement is fixed at construction, and Delete runs it on the caller's connection and
 * transaction without touching related tables.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using Galvinia.CompuTrace.Data.DTO.Interface;

    public class DeleteCircuitReferenceCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.CircuitReference>
    {
			private ICircuitReference _instance => (ICircuitReference)this._source;


			private readonly string deleteSql = 
			@"
				DELETE FROM [CircuitReference] ";

			private readonly string whereSql = "WHERE [CircuitReference].[CircuitReferenceID] = @CircuitReferenceID";

        /// <summary>
        /// Null or empty criteria throw; otherwise the DELETE text, a space and the criteria form
        /// the statement.
        /// </summary>
        public DeleteCircuitReferenceCommand(ICircuitReference source, string criteria)
            : base(source)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the CircuitReference DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        /// <summary>
        /// Circuit overload: the base receives the circuit, and the criteria pick the
        /// CircuitReference rows to delete.
        /// </summary>
        public DeleteCircuitReferenceCommand(ICircuit parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the CircuitReference DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

    	public DeleteCircuitReferenceCommand(Galvinia.CompuTrace.Data.DTO.Interface.ICircuitReference source) : base (source)
    	{
		    this._executeSql = this.deleteSql + " " + this.whereSql;
    	}
    	public virtual void Delete(SqlConnection connection,  SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
