namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one DesignHeaterSet row keyed by DesignHeaterSetID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateDesignHeaterSetCommand : UpdateCommand<Data.DTO.DesignHeaterSet>
    {
        private readonly String updateSql = @"
            UPDATE [DesignHeaterSet] SET [DesignConnectionID] = @DesignConnectionID, [HeaterSetName] = @HeaterSetName, [Length] = @Length, [OperatingWatts] = @OperatingWatts, [OperatingCurrent] = @OperatingCurrent, [MaximumCurrent] = @MaximumCurrent, [CurrentBOW] = @CurrentBOW, [CurrentTOW] = @CurrentTOW  WHERE DesignHeaterSet.DesignHeaterSetID = @DesignHeaterSetID
            ";

        private readonly String whereSql = @"
               WHERE [DesignHeaterSet].[DesignHeaterSetID] = @DesignHeaterSetID
            ";

        public UpdateDesignHeaterSetCommand(Data.DTO.Interface.IDesignHeaterSet source)
            : base(source)
        {
            this._tableName = "[DesignHeaterSet]";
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
