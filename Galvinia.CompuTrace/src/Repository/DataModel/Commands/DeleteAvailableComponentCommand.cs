/*
 * Builds and runs a SQL DELETE against the AvailableComponent table. Each constructor fixes the
 * statement once in the inherited _executeSql: caller criteria appended to the DELETE text, or the
 * built-in key filter for the single-argument form. Delete then passes the caller's connection and
 * transaction to the base Execute, so the statement runs inside whatever transaction the caller
 * holds.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using Galvinia.CompuTrace.Data.DTO.Interface;

    public class DeleteAvailableComponentCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.AvailableComponent>
    {
			/// <summary>
			/// Typed view of the inherited _source; the explicit cast throws InvalidCastException
			/// when read if the source does not implement IAvailableComponent.
			/// </summary>
			private IAvailableComponent _instance => (IAvailableComponent)this._source;

			/// <summary>
			/// Field initializers run before constructor bodies, so this text is ready when a
			/// constructor concatenates it.
			/// </summary>
			private readonly string deleteSql = 
			@"
				DELETE FROM [AvailableComponent] ";

			private readonly string whereSql = "WHERE [AvailableComponent].[AvailableComponentID] = @AvailableComponentID";

        public DeleteAvailableComponentCommand(IAvailableComponent source, string criteria)
            : base(source)
        {
            // Null or empty criteria throw before any SQL is built; whitespace-only text still
            // passes.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the AvailableComponent DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteAvailableComponentCommand(IComponentField parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the AvailableComponent DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteAvailableComponentCommand(IProject parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the AvailableComponent DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteAvailableComponentCommand(ISelectableCatalogPart parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the AvailableComponent DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

    	public DeleteAvailableComponentCommand(Galvinia.CompuTrace.Data.DTO.Interface.IAvailableComponent source) : base (source)
    	{
		    this._executeSql = this.deleteSql + " " + this.whereSql;
    	}
    	public virtual void Delete(SqlConnection connection,  SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
