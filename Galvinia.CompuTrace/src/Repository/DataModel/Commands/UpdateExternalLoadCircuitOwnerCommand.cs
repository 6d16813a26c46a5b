namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ExternalLoadCircuitOwner row keyed by ExternalLoadCircuitID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateExternalLoadCircuitOwnerCommand : UpdateCommand<Data.DTO.ExternalLoadCircuitOwner>
    {
        private readonly String updateSql = @"
            UPDATE [ExternalLoadCircuitOwner] SET [UserID] = @UserID, [ServerRevision] = @ServerRevision, [ServerRevisionDate] = @ServerRevisionDate, [HashValue] = @HashValue, [ClientRevision] = @ClientRevision, [IsConflict] = @IsConflict  WHERE ExternalLoadCircuitOwner.ExternalLoadCircuitID = @ExternalLoadCircuitID
            ";

        private readonly String whereSql = @"
               WHERE [ExternalLoadCircuitOwner].[ExternalLoadCircuitID] = @ExternalLoadCircuitID
            ";

        public UpdateExternalLoadCircuitOwnerCommand(Data.DTO.Interface.IExternalLoadCircuitOwner source)
            : base(source)
        {
            this._tableName = "[ExternalLoadCircuitOwner]";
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
