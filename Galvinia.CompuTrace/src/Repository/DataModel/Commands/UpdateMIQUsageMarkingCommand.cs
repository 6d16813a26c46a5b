namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one MIQUsageMarking row keyed by MIQUsageMarkingID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateMIQUsageMarkingCommand : UpdateCommand<Data.DTO.MIQUsageMarking>
    {
        private readonly String updateSql = @"
            UPDATE [MIQUsageMarking] SET [UsageMarkingType] = @UsageMarkingType, [UsageMarkingDescription] = @UsageMarkingDescription  WHERE MIQUsageMarking.MIQUsageMarkingID = @MIQUsageMarkingID
            ";

        private readonly String whereSql = @"
               WHERE [MIQUsageMarking].[MIQUsageMarkingID] = @MIQUsageMarkingID
            ";

        public UpdateMIQUsageMarkingCommand(Data.DTO.Interface.IMIQUsageMarking source)
            : base(source)
        {
            this._tableName = "[MIQUsageMarking]";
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
