namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one InsulationTypeOwner row keyed by InsulationTypeID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateInsulationTypeOwnerCommand : UpdateCommand<Data.DTO.InsulationTypeOwner>
    {
        private readonly String updateSql = @"
            UPDATE [InsulationTypeOwner] SET [UserID] = @UserID, [ServerRevision] = @ServerRevision, [ServerRevisionDate] = @ServerRevisionDate, [HashValue] = @HashValue, [ClientRevision] = @ClientRevision  WHERE InsulationTypeOwner.InsulationTypeID = @InsulationTypeID
            ";

        private readonly String whereSql = @"
               WHERE [InsulationTypeOwner].[InsulationTypeID] = @InsulationTypeID
            ";

        public UpdateInsulationTypeOwnerCommand(Data.DTO.Interface.IInsulationTypeOwner source)
            : base(source)
        {
            this._tableName = "[InsulationTypeOwner]";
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
