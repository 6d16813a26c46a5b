namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one Node row keyed by NodeID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateNodeCommand : UpdateCommand<Data.DTO.Node>
    {
        private readonly String updateSql = @"
            UPDATE [Node] SET [NodeTypeID] = @NodeTypeID, [XLocation] = @XLocation, [YLocation] = @YLocation  WHERE Node.NodeID = @NodeID
            ";

        private readonly String whereSql = @"
               WHERE [Node].[NodeID] = @NodeID
            ";

        public UpdateNodeCommand(Data.DTO.Interface.INode source)
            : base(source)
        {
            this._tableName = "[Node]";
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
