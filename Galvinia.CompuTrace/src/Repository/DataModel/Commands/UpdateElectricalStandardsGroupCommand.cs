namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ElectricalStandardsGroup row keyed by ElectricalStandardsGroupID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateElectricalStandardsGroupCommand : UpdateCommand<Data.DTO.ElectricalStandardsGroup>
    {
        private readonly String updateSql = @"
            UPDATE [ElectricalStandardsGroup] SET [ElectricalStandardsClassID] = @ElectricalStandardsClassID, [GroupName] = @GroupName  WHERE ElectricalStandardsGroup.ElectricalStandardsGroupID = @ElectricalStandardsGroupID
            ";

        private readonly String whereSql = @"
               WHERE [ElectricalStandardsGroup].[ElectricalStandardsGroupID] = @ElectricalStandardsGroupID
            ";

        public UpdateElectricalStandardsGroupCommand(Data.DTO.Interface.IElectricalStandardsGroup source)
            : base(source)
        {
            this._tableName = "[ElectricalStandardsGroup]";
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
