namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ComponentControlTypeSelection row keyed by ComponentControlTypeSelectionID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateComponentControlTypeSelectionCommand : UpdateCommand<Data.DTO.ComponentControlTypeSelection>
    {
        private readonly String updateSql = @"
            UPDATE [ComponentControlTypeSelection] SET [CatalogPartControlTypeID] = @CatalogPartControlTypeID, [ControlTypeSelectionName] = @ControlTypeSelectionName  WHERE ComponentControlTypeSelection.ComponentControlTypeSelectionID = @ComponentControlTypeSelectionID
            ";

        private readonly String whereSql = @"
               WHERE [ComponentControlTypeSelection].[ComponentControlTypeSelectionID] = @ComponentControlTypeSelectionID
            ";

        public UpdateComponentControlTypeSelectionCommand(Data.DTO.Interface.IComponentControlTypeSelection source)
            : base(source)
        {
            this._tableName = "[ComponentControlTypeSelection]";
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
