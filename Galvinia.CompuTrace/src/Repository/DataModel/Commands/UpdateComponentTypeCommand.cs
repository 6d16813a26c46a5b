namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ComponentType row keyed by ComponentTypeID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateComponentTypeCommand : UpdateCommand<Data.DTO.ComponentType>
    {
        private readonly String updateSql = @"
            UPDATE [ComponentType] SET [ComponentConfiguration] = @ComponentConfiguration, [CableConnectionsPerCablePass] = @CableConnectionsPerCablePass, [ComponentTypeName] = @ComponentTypeName, [ComponentTypeDescription] = @ComponentTypeDescription  WHERE ComponentType.ComponentTypeID = @ComponentTypeID
            ";

        private readonly String whereSql = @"
               WHERE [ComponentType].[ComponentTypeID] = @ComponentTypeID
            ";

        public UpdateComponentTypeCommand(Data.DTO.Interface.IComponentType source)
            : base(source)
        {
            this._tableName = "[ComponentType]";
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
