namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one DesignControllerSelectionResult row keyed by DesignControllerSelectionResultID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateDesignControllerSelectionResultCommand : UpdateCommand<Data.DTO.DesignControllerSelectionResult>
    {
        private readonly String updateSql = @"
            UPDATE [DesignControllerSelectionResult] SET [ResultDescription] = @ResultDescription  WHERE DesignControllerSelectionResult.DesignControllerSelectionResultID = @DesignControllerSelectionResultID
            ";

        private readonly String whereSql = @"
               WHERE [DesignControllerSelectionResult].[DesignControllerSelectionResultID] = @DesignControllerSelectionResultID
            ";

        public UpdateDesignControllerSelectionResultCommand(Data.DTO.Interface.IDesignControllerSelectionResult source)
            : base(source)
        {
            this._tableName = "[DesignControllerSelectionResult]";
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
