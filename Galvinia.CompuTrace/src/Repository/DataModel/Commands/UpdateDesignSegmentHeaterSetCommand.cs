namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one DesignSegmentHeaterSet row keyed by DesignSegmentHeaterSetID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateDesignSegmentHeaterSetCommand : UpdateCommand<Data.DTO.DesignSegmentHeaterSet>
    {
        private readonly String updateSql = @"
            UPDATE [DesignSegmentHeaterSet] SET [DesignSegmentID] = @DesignSegmentID, [DesignHeaterSetID] = @DesignHeaterSetID  WHERE DesignSegmentHeaterSet.DesignSegmentHeaterSetID = @DesignSegmentHeaterSetID
            ";

        private readonly String whereSql = @"
               WHERE [DesignSegmentHeaterSet].[DesignSegmentHeaterSetID] = @DesignSegmentHeaterSetID
            ";

        public UpdateDesignSegmentHeaterSetCommand(Data.DTO.Interface.IDesignSegmentHeaterSet source)
            : base(source)
        {
            this._tableName = "[DesignSegmentHeaterSet]";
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
