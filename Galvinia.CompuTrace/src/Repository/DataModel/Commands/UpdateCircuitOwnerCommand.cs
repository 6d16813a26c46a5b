namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one CircuitOwner row keyed by CircuitID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateCircuitOwnerCommand : UpdateCommand<Data.DTO.CircuitOwner>
    {
        private readonly String updateSql = @"
            UPDATE [CircuitOwner] SET [UserID] = @UserID, [ServerRevision] = @ServerRevision, [ServerRevisionDate] = @ServerRevisionDate, [HashValue] = @HashValue, [ClientRevision] = @ClientRevision, [IsConflict] = @IsConflict  WHERE CircuitOwner.CircuitID = @CircuitID
            ";

        private readonly String whereSql = @"
               WHERE [CircuitOwner].[CircuitID] = @CircuitID
            ";

        public UpdateCircuitOwnerCommand(Data.DTO.Interface.ICircuitOwner source)
            : base(source)
        {
            this._tableName = "[CircuitOwner]";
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
