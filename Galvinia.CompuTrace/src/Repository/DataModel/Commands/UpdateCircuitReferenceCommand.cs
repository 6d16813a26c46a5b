namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one CircuitReference row keyed by CircuitReferenceID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateCircuitReferenceCommand : UpdateCommand<Data.DTO.CircuitReference>
    {
        private readonly String updateSql = @"
            UPDATE [CircuitReference] SET [CircuitID] = @CircuitID, [ReferenceNumber] = @ReferenceNumber  WHERE CircuitReference.CircuitReferenceID = @CircuitReferenceID
            ";

        private readonly String whereSql = @"
               WHERE [CircuitReference].[CircuitReferenceID] = @CircuitReferenceID
            ";

        public UpdateCircuitReferenceCommand(Data.DTO.Interface.ICircuitReference source)
            : base(source)
        {
            this._tableName = "[CircuitReference]";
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
