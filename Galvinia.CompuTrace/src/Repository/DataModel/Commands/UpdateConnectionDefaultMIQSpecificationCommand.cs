namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ConnectionDefaultMIQSpecification row keyed by ConnectionID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateConnectionDefaultMIQSpecificationCommand : UpdateCommand<Data.DTO.ConnectionDefaultMIQSpecification>
    {
        private readonly String updateSql = @"
            UPDATE [ConnectionDefaultMIQSpecification] SET [DefaultMIQSpecificationID] = @DefaultMIQSpecificationID  WHERE ConnectionDefaultMIQSpecification.ConnectionID = @ConnectionID
            ";

        private readonly String whereSql = @"
               WHERE [ConnectionDefaultMIQSpecification].[ConnectionID] = @ConnectionID
            ";

        public UpdateConnectionDefaultMIQSpecificationCommand(Data.DTO.Interface.IConnectionDefaultMIQSpecification source)
            : base(source)
        {
            this._tableName = "[ConnectionDefaultMIQSpecification]";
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
