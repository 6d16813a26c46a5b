/*
 * Deletes ElectricalStandardsGroup rows by passing a statement built at construction to the
 * DeleteCommand base. Constructors choose between caller criteria and the fixed key filter, and
 * Delete forwards the caller's connection and transaction to the base Execute. Four settable
 * strings hold WHERE clauses that pick rows in related tables by @ElectricalStandardsGroupID.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using Galvinia.CompuTrace.Data.DTO.Interface;

    public class DeleteElectricalStandardsGroupCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.ElectricalStandardsGroup>
    {
			private IElectricalStandardsGroup _instance => (IElectricalStandardsGroup)this._source;

			/// <summary>
			/// Default clauses begin with a space so they can follow a DELETE FROM text directly;
			/// each matches its table's ElectricalStandardsGroupID column.
			/// </summary>
			private string _whereCableFamilyCertificationCompatibility = " WHERE CableFamilyCertificationCompatibility.ElectricalStandardsGroupID = @ElectricalStandardsGroupID";
			private string _whereCatalogPartCertificationCompatibility = " WHERE CatalogPartCertificationCompatibility.ElectricalStandardsGroupID = @ElectricalStandardsGroupID";
			private string _whereCircuit = " WHERE Circuit.ElectricalStandardsGroupID = @ElectricalStandardsGroupID";
			private string _whereExternalLoadCircuit = " WHERE ExternalLoadCircuit.ElectricalStandardsGroupID = @ElectricalStandardsGroupID";

			/// <summary>
			/// Setters replace the stored clause as given, with no null or empty check.
			/// </summary>
			public virtual string CableFamilyCertificationCompatibilityCriteria { get { return _whereCableFamilyCertificationCompatibility; } set { _whereCableFamilyCertificationCompatibility = value; } }
			public virtual string CatalogPartCertificationCompatibilityCriteria { get { return _whereCatalogPartCertificationCompatibility; } set { _whereCatalogPartCertificationCompatibility = value; } }
			public virtual string CircuitCriteria { get { return _whereCircuit; } set { _whereCircuit = value; } }
			public virtual string ExternalLoadCircuitCriteria { get { return _whereExternalLoadCircuit; } set { _whereExternalLoadCircuit = value; } }

			private readonly string deleteSql = 
			@"
				DELETE FROM [ElectricalStandardsGroup] ";

			/// <summary>
			/// Key filter for the single-argument form; it has no leading space, and the
			/// constructor inserts one.
			/// </summary>
			private readonly string whereSql = "WHERE [ElectricalStandardsGroup].[ElectricalStandardsGroupID] = @ElectricalStandardsGroupID";

        public DeleteElectricalStandardsGroupCommand(IElectricalStandardsGroup source, string criteria)
            : base(source)
        {
            // Null or empty criteria throw; any other string, including whitespace, is appended
            // after one space.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsGroup DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        /// <summary>
        /// The electrical standards class becomes the base object; the criteria choose which group
        /// rows go.
        /// </summary>
        public DeleteElectricalStandardsGroupCommand(IElectricalStandardsClass parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsGroup DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteElectricalStandardsGroupCommand(IExternalLoadCircuit parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsGroup DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

    	public DeleteElectricalStandardsGroupCommand(Galvinia.CompuTrace.Data.DTO.Interface.IExternalLoadCircuit source) : base (source)
    	{
		    this._executeSql = this.deleteSql + " " + this.whereSql;
    	}
    	/// <summary>
    	/// Runs only the group's own statement, in the caller's transaction; commit or rollback
    	/// stays with the caller.
    	/// </summary>
    	public virtual void Delete(SqlConnection connection,  SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
