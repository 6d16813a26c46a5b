/*
 * Adds a single CatalogPartCertificationCompatibility row. The INSERT is fixed when the command is
 * built, and Add forwards the caller's connection and transaction to the inherited Execute, which
 * runs that text.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	using System;
	using System.Data.SqlClient;

	using Galvinia.CompuTrace.Data.DTO;

    public class AddCatalogPartCertificationCompatibilityCommand : AddCommand<Data.DTO.CatalogPartCertificationCompatibility>
    {
		/// <summary>
		/// The single-row SELECT supplies one value per column, in column order. The parameter
		/// names repeat the column names, so renaming a column means changing both.
		/// </summary>
		private readonly String insertSql = "INSERT [CatalogPartCertificationCompatibility] ([CatalogPartCertificationCompatibilityID], [CatalogPartID], [ElectricalStandardsClassID], [ElectricalStandardsDivisionOrZoneID], [ElectricalStandardsGroupID]) SELECT @CatalogPartCertificationCompatibilityID, @CatalogPartID, @ElectricalStandardsClassID, @ElectricalStandardsDivisionOrZoneID, @ElectricalStandardsGroupID";

        public AddCatalogPartCertificationCompatibilityCommand(Data.DTO.Interface.ICatalogPartCertificationCompatibility source)
            : base(source)
        {
            this._executeSql = insertSql ?? "";
        }

        /// <summary>
        /// Explicit cast of _source to the interface, which throws if _source holds an incompatible
        /// object.
        /// </summary>
        private Data.DTO.Interface.ICatalogPartCertificationCompatibility _instance
        {
            get { return (Data.DTO.Interface.ICatalogPartCertificationCompatibility)_source; }
        }

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			this.Execute(connection, dbTransaction);
        }

    }
}
