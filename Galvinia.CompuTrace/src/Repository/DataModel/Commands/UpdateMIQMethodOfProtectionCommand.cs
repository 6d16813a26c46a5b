namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one MIQMethodOfProtection row keyed by MIQMethodOfProtectionID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateMIQMethodOfProtectionCommand : UpdateCommand<Data.DTO.MIQMethodOfProtection>
    {
        private readonly String updateSql = @"
            UPDATE [MIQMethodOfProtection] SET [MethodOfProtectionType] = @MethodOfProtectionType  WHERE MIQMethodOfProtection.MIQMethodOfProtectionID = @MIQMethodOfProtectionID
            ";

        private readonly String whereSql = @"
               WHERE [MIQMethodOfProtection].[MIQMethodOfProtectionID] = @MIQMethodOfProtectionID
            ";

        public UpdateMIQMethodOfProtectionCommand(Data.DTO.Interface.IMIQMethodOfProtection source)
            : base(source)
        {
            this._tableName = "[MIQMethodOfProtection]";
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
