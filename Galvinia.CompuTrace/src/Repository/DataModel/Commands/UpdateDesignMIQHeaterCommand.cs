namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one DesignMIQHeater row keyed by DesignMIQHeaterID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateDesignMIQHeaterCommand : UpdateCommand<Data.DTO.DesignMIQHeater>
    {
        private readonly String updateSql = @"
            UPDATE [DesignMIQHeater] SET [DesignHeaterSetID] = @DesignHeaterSetID, [CableID] = @CableID, [Length] = @Length, [TagNumber] = @TagNumber, [HeaterOrder] = @HeaterOrder  WHERE DesignMIQHeater.DesignMIQHeaterID = @DesignMIQHeaterID
            ";

        private readonly String whereSql = @"
               WHERE [DesignMIQHeater].[DesignMIQHeaterID] = @DesignMIQHeaterID
            ";

        public UpdateDesignMIQHeaterCommand(Data.DTO.Interface.IDesignMIQHeater source)
            : base(source)
        {
            this._tableName = "[DesignMIQHeater]";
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
