namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ElectricalStandardsDivisionOrZone row keyed by ElectricalStandardsDivisionOrZoneID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateElectricalStandardsDivisionOrZoneCommand : UpdateCommand<Data.DTO.ElectricalStandardsDivisionOrZone>
    {
        private readonly String updateSql = @"
            UPDATE [ElectricalStandardsDivisionOrZone] SET [ElectricalStandardsClassID] = @ElectricalStandardsClassID, [DivisionOrZoneName] = @DivisionOrZoneName, [IsMIQHazardous] = @IsMIQHazardous, [IsDivisionOrZone1] = @IsDivisionOrZone1, [IsDivisionOrZone2] = @IsDivisionOrZone2, [ElectricalStandardsDivisionOrZoneSetID] = @ElectricalStandardsDivisionOrZoneSetID  WHERE ElectricalStandardsDivisionOrZone.ElectricalStandardsDivisionOrZoneID = @ElectricalStandardsDivisionOrZoneID
            ";

        private readonly String whereSql = @"
               WHERE [ElectricalStandardsDivisionOrZone].[ElectricalStandardsDivisionOrZoneID] = @ElectricalStandardsDivisionOrZoneID
            ";

        public UpdateElectricalStandardsDivisionOrZoneCommand(Data.DTO.Interface.IElectricalStandardsDivisionOrZone source)
            : base(source)
        {
            this._tableName = "[ElectricalStandardsDivisionOrZone]";
            this._executeSql = updateSql.Trim() ?? "";
        }

        public virtual void Update(SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            this.Execute(connection, dbTransaction);
        }

        public virtual void Update(IEnumerable<String> updatedPropertyNames, SqlConnection connection, SqlTransaction dbTransaction = null)
        {
            this._executeSql = this.GetUpdateSqlForUpdatedOnly(updatedPropertyNames) + " " + whereSql;
            this.Execute(connection, dbTransaction);
        }
    }
}
