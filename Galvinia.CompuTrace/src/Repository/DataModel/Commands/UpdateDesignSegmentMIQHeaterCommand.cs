namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one DesignSegmentMIQHeater row keyed by DesignSegmentMIQHeaterID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateDesignSegmentMIQHeaterCommand : UpdateCommand<Data.DTO.DesignSegmentMIQHeater>
    {
        private readonly String updateSql = @"
            UPDATE [DesignSegmentMIQHeater] SET [DesignMIQHeaterID] = @DesignMIQHeaterID, [DesignSegmentID] = @DesignSegmentID  WHERE DesignSegmentMIQHeater.DesignSegmentMIQHeaterID = @DesignSegmentMIQHeaterID
            ";

        private readonly String whereSql = @"
               WHERE [DesignSegmentMIQHeater].[DesignSegmentMIQHeaterID] = @DesignSegmentMIQHeaterID
            ";

        public UpdateDesignSegmentMIQHeaterCommand(Data.DTO.Interface.IDesignSegmentMIQHeater source)
            : base(source)
        {
            this._tableName = "[DesignSegmentMIQHeater]";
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
