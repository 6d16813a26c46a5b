/*
 * Deletes ElectricalStandardsDivisionOrZone rows through the DeleteCommand base. Constructors
 * build the statement once in _executeSql, either from caller criteria or from the fixed key
 * filter, and Delete passes the caller's connection and transaction to the base Execute. Four
 * settable criteria strings hold WHERE clauses that select rows in related tables by the same
 * ElectricalStandardsDivisionOrZoneID parameter.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using Galvinia.CompuTrace.Data.DTO.Interface;

    public class DeleteElectricalStandardsDivisionOrZoneCommand : DeleteCommand<Galvinia.CompuTrace.Data.DTO.ElectricalStandardsDivisionOrZone>
    {
			private IElectricalStandardsDivisionOrZone _instance => (IElectricalStandardsDivisionOrZone)this._source;

			private string _whereCableFamilyCertificationCompatibility = " WHERE CableFamilyCertificationCompatibility.ElectricalStandardsDivisionOrZoneID = @ElectricalStandardsDivisionOrZoneID";
			private string _whereCatalogPartCertificationCompatibility = " WHERE CatalogPartCertificationCompatibility.ElectricalStandardsDivisionOrZoneID = @ElectricalStandardsDivisionOrZoneID";
			private string _whereCircuit = " WHERE Circuit.ElectricalStandardsDivisionOrZoneID = @ElectricalStandardsDivisionOrZoneID";
			private string _whereExternalLoadCircuit = " WHERE ExternalLoadCircuit.ElectricalStandardsDivisionOrZoneID = @ElectricalStandardsDivisionOrZoneID";

			/// <summary>
			/// Plain get and set over the backing field; a caller can swap in a different clause,
			/// and nothing here checks the new value for null or empty.
			/// </summary>
			public virtual string CableFamilyCertificationCompatibilityCriteria { get { return _whereCableFamilyCertificationCompatibility; } set { _whereCableFamilyCertificationCompatibility = value; } }
			public virtual string CatalogPartCertificationCompatibilityCriteria { get { return _whereCatalogPartCertificationCompatibility; } set { _whereCatalogPartCertificationCompatibility = value; } }
			public virtual string CircuitCriteria { get { return _whereCircuit; } set { _whereCircuit = value; } }
			public virtual string ExternalLoadCircuitCriteria { get { return _whereExternalLoadCircuit; } set { _whereExternalLoadCircuit = value; } }

			/// <summary>
			/// Built by field initializers, which run before any constructor body, so the
			/// concatenations below see these values.
			/// </summary>
			private readonly string deleteSql = 
			@"
				DELETE FROM [ElectricalStandardsDivisionOrZone] ";

			private readonly string whereSql = "WHERE [ElectricalStandardsDivisionOrZone].[ElectricalStandardsDivisionOrZoneID] = @ElectricalStandardsDivisionOrZoneID";

        public DeleteElectricalStandardsDivisionOrZoneCommand(IElectricalStandardsDivisionOrZone source, string criteria)
            : base(source)
        {
            // Null or empty criteria throw InvalidOperationException before _executeSql is set.
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsDivisionOrZone DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        /// <summary>
        /// Parent overloads give the base a related object instead of the row; the criteria decide
        /// which rows are removed.
        /// </summary>
        public DeleteElectricalStandardsDivisionOrZoneCommand(IElectricalStandardsClass parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsDivisionOrZone DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteElectricalStandardsDivisionOrZoneCommand(IElectricalStandardsDivisionOrZoneSet parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsDivisionOrZone DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

        public DeleteElectricalStandardsDivisionOrZoneCommand(IExternalLoadCircuit parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
                throw new InvalidOperationException("Criteria cannot be null for the ElectricalStandardsDivisionOrZone DeleteCommand.");

            this._executeSql = this.deleteSql + " " + criteria;
        }

    	public DeleteElectricalStandardsDivisionOrZoneCommand(Galvinia.CompuTrace.Data.DTO.Interface.IExternalLoadCircuit source) : base (source)
    	{
		    this._executeSql = this.deleteSql + " " + this.whereSql;
    	}
    	/// <summary>
    	/// Deletes no rows in related tables itself; it goes straight to the base Execute.
    	/// </summary>
    	public virtual void Delete(SqlConnection connection,  SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
	}
}
