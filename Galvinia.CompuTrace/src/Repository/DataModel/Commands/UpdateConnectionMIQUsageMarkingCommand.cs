namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ConnectionMIQUsageMarking row keyed by ConnectionMIQUsageMarkingID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateConnectionMIQUsageMarkingCommand : UpdateCommand<Data.DTO.ConnectionMIQUsageMarking>
    {
        private readonly String updateSql = @"
            UPDATE [ConnectionMIQUsageMarking] SET [ConnectionID] = @ConnectionID, [MIQUsageMarkingID] = @MIQUsageMarkingID  WHERE ConnectionMIQUsageMarking.ConnectionMIQUsageMarkingID = @ConnectionMIQUsageMarkingID
            ";

        private readonly String whereSql = @"
               WHERE [ConnectionMIQUsageMarking].[ConnectionMIQUsageMarkingID] = @ConnectionMIQUsageMarkingID
            ";

        public UpdateConnectionMIQUsageMarkingCommand(Data.DTO.Interface.IConnectionMIQUsageMarking source)
            : base(source)
        {
            this._tableName = "[ConnectionMIQUsageMarking]";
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
