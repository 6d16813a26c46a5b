/*
 * Inserts one CableFamilyCertificationCompatibility row from a DTO. The constructor stores the
 * INSERT text in the inherited _executeSql, and Add runs it through the inherited Execute on the
 * connection and transaction the caller passes in.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	using System;
	using System.Data.SqlClient;

	using Galvinia.CompuTrace.Data.DTO;

    public class AddCableFamilyCertificationCompatibilityCommand : AddCommand<Data.DTO.CableFamilyCertificationCompatibility>
    {
		/// <summary>
		/// INSERT ... SELECT with no FROM produces exactly one row. Each @-parameter has the same
		/// name as the column it fills, and the two lists run in the same order.
		/// </summary>
		private readonly String insertSql = "INSERT [CableFamilyCertificationCompatibility] ([CableFamilyCertificationCompatibilityID], [CableFamilyCertificationID], [ElectricalStandardsClassID], [ElectricalStandardsDivisionOrZoneID], [ElectricalStandardsGroupID]) SELECT @CableFamilyCertificationCompatibilityID, @CableFamilyCertificationID, @ElectricalStandardsClassID, @ElectricalStandardsDivisionOrZoneID, @ElectricalStandardsGroupID";

        public AddCableFamilyCertificationCompatibilityCommand(Data.DTO.Interface.ICableFamilyCertificationCompatibility source)
            : base(source)
        {
            this._executeSql = insertSql ?? "";
        }

        /// <summary>
        /// Casts _source back to the interface. A null _source gives null, and an object that does
        /// not implement the interface throws InvalidCastException.
        /// </summary>
        private Data.DTO.Interface.ICableFamilyCertificationCompatibility _instance
        {
            get { return (Data.DTO.Interface.ICableFamilyCertificationCompatibility)_source; }
        }

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			this.Execute(connection, dbTransaction);
        }

    }
}
