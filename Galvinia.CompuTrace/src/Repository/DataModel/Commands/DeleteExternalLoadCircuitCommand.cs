/*
 * Deletes an ExternalLoadCircuit and, first, the rows that hang off it. Constructors fix the
 * circuit's own DELETE in _executeSql; Delete walks the instance's bill-of-materials entries,
 * breakers and owners, builds a child delete command for each with the matching criteria property,
 * runs them, and only then executes the circuit's statement. Every step shares the caller's
 * connection and transaction, so the caller decides whether the whole cascade commits.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using Galvinia.CompuTrace.Data.DTO.Interface;

    public class DeleteExternalLoadCircuitCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.ExternalLoadCircuit>
    {
			/// <summary>
			/// Used by Delete to reach the child lists; the explicit cast throws
			/// InvalidCastException if _source is not an IExternalLoadCircuit.
			/// </summary>
			private IExternalLoadCircuit _instance => (IExternalLoadCircuit)this._source;

			private string _whereBillOfMaterialsExternalLoadEntry = " WHERE BillOfMaterialsExternalLoadEntry.ExternalLoadCircuitID = @ExternalLoadCircuitID";
			private string _whereExternalLoadCircuitBreaker = " WHERE ExternalLoadCircuitBreaker.ExternalLoadCircuitID = @ExternalLoadCircuitID";
			private string _whereExternalLoadCircuitOwner = " WHERE ExternalLoadCircuitOwner.ExternalLoadCircuitID = @ExternalLoadCircuitID";

			/// <summary>
			/// A caller may replace these before calling Delete; the new text reaches the child
			/// commands unchanged.
			/// </summary>
			public virtual string BillOfMaterialsExternalLoadEntryCriteria { get { return _whereBillOfMaterialsExternalLoadEntry; } set { _whereBillOfMaterialsExternalLoadEntry = value; } }
			public virtual string ExternalLoadCircuitBreakerCriteria { get { return _whereExternalLoadCircuitBreaker; } set { _whereExternalLoadCircuitBreaker = value; } }
			public virtual string ExternalLoadCircuitOwnerCriteria { get { return _whereExternalLoadCircuitOwner; } set { _whereExternalLoadCircuitOwner = value; } }

			private readonly string deleteSql = 
			@"
				DELETE FROM [ExternalLoadCircuit] ";

			private readonly string whereSql = "WHERE [ExternalLoadCircuit].[ExternalLoadCircuitID] = @ExternalLoadCircuitID";

        /// <summary>
        /// Null or empty criteria throw; otherwise the circuit statement is the DELETE text, a
        /// space and the criteria.
        /// </summary>
        public DeleteExternalLoadCircuitCommand(IExternalLoadCircuit source, string criteria)
            : base(source)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the ExternalLoadCircuit DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        /// <summary>
        /// Parent overloads hand the base a related object, leaving row selection to the criteria.
        /// </summary>
        public DeleteExternalLoadCircuitCommand(IElectricalStandardsClass parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the ExternalLoadCircuit DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteExternalLoadCircuitCommand(IElectricalStandardsDivisionOrZone parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the ExternalLoadCircuit DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteExternalLoadCircuitCommand(IElectricalStandardsGroup parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the ExternalLoadCircuit DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteExternalLoadCircuitCommand(IProject parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the ExternalLoadCircuit DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteExternalLoadCircuitCommand(ITClass parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the ExternalLoadCircuit DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

    	public DeleteExternalLoadCircuitCommand(Galvinia.CompuTrace.Data.DTO.Interface.IExternalLoadCircuit source) : base (source)
    	{
		    this._executeSql = this.deleteSql + " " + this.whereSql;
    	}
    	public virtual void Delete(SqlConnection connection,  SqlTransaction dbTransaction)
		{
			// Children go first, in the order entries, breakers, owners; each child command is
			// built with the child item and the current criteria property, then run on the same
			// connection and transaction. An empty list runs nothing, and an exception from any
			// child stops the remaining deletes, so the parent delete is skipped.
			_instance.BillOfMaterialsExternalLoadEntries.ForEach(i => new DeleteBillOfMaterialsExternalLoadEntryCommand(i, BillOfMaterialsExternalLoadEntryCriteria).Delete(connection, dbTransaction));
			_instance.ExternalLoadCircuitBreakers.ForEach(i => new DeleteExternalLoadCircuitBreakerCommand(i, ExternalLoadCircuitBreakerCriteria).Delete(connection, dbTransaction));
			_instance.ExternalLoadCircuitOwners.ForEach(i => new DeleteExternalLoadCircuitOwnerCommand(i, ExternalLoadCircuitOwnerCriteria).Delete(connection, dbTransaction));

			// Reached only after every child delete returned, so the circuit row is removed last.
			base.Execute(connection, dbTransaction);
		}
	}
}
