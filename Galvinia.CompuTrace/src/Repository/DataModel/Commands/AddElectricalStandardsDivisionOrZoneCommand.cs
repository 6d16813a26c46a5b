/*
 * Inserts one ElectricalStandardsDivisionOrZone row, including its class, its hazard flags and its
 * set ID. The SQL is fixed at construction, and Add hands the caller's connection and transaction
 * to the inherited Execute.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	using System;
	using System.Data.SqlClient;

	using Galvinia.CompuTrace.Data.DTO;

    public class AddElectricalStandardsDivisionOrZoneCommand : AddCommand<Data.DTO.ElectricalStandardsDivisionOrZone>
    {
		/// <summary>
		/// The parameter order mirrors the column order, so a column added here needs a matching
		/// parameter at the same position.
		/// </summary>
		private readonly String insertSql = "INSERT [ElectricalStandardsDivisionOrZone] ([ElectricalStandardsDivisionOrZoneID], [ElectricalStandardsClassID], [DivisionOrZoneName], [IsMIQHazardous], [IsDivisionOrZone1], [IsDivisionOrZone2], [ElectricalStandardsDivisionOrZoneSetID]) SELECT @ElectricalStandardsDivisionOrZoneID, @ElectricalStandardsClassID, @DivisionOrZoneName, @IsMIQHazardous, @IsDivisionOrZone1, @IsDivisionOrZone2, @ElectricalStandardsDivisionOrZoneSetID";

        public AddElectricalStandardsDivisionOrZoneCommand(Data.DTO.Interface.IElectricalStandardsDivisionOrZone source)
            : base(source)
        {
            // insertSql is a non-null literal, so the stored text is always this INSERT.
            this._executeSql = insertSql ?? "";
        }

        private Data.DTO.Interface.IElectricalStandardsDivisionOrZone _instance
        {
            get { return (Data.DTO.Interface.IElectricalStandardsDivisionOrZone)_source; }
        }

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			this.Execute(connection, dbTransaction);
        }

    }
}
