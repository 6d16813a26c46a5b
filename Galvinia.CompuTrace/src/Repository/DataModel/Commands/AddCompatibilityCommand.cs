/*
 * Inserts one Compatibility row built from an ICompatibility DTO. The INSERT text is stored at
 * construction and runs through the inherited Execute when Add is called with a connection and
 * transaction.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	using System;
	using System.Data.SqlClient;

	using Galvinia.CompuTrace.Data.DTO;

    public class AddCompatibilityCommand : AddCommand<Data.DTO.Compatibility>
    {
		/// <summary>
		/// Single-row INSERT ... SELECT with one parameter per column. Each parameter is named
		/// after its column and listed in the same order.
		/// </summary>
		private readonly String insertSql = "INSERT [Compatibility] ([CompatibilityID], [CompatibilityTypeID], [TemperatureControlTypeID], [CableFamilyID], [CompatibilityEntryID], [IsDefault], [ElectricalStandardsAgencyID], [ElectricalStandardsDivisionOrZoneSetID]) SELECT @CompatibilityID, @CompatibilityTypeID, @TemperatureControlTypeID, @CableFamilyID, @CompatibilityEntryID, @IsDefault, @ElectricalStandardsAgencyID, @ElectricalStandardsDivisionOrZoneSetID";

        public AddCompatibilityCommand(Data.DTO.Interface.ICompatibility source)
            : base(source)
        {
            this._executeSql = insertSql ?? "";
        }

        private Data.DTO.Interface.ICompatibility _instance
        {
            get { return (Data.DTO.Interface.ICompatibility)_source; }
        }

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			this.Execute(connection, dbTransaction);
        }

    }
}
