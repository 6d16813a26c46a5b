namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one DesignCircuit row keyed by CircuitID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateDesignCircuitCommand : UpdateCommand<Data.DTO.DesignCircuit>
    {
        private readonly String updateSql = @"
            UPDATE [DesignCircuit] SET [LastDesigned] = @LastDesigned, [DesignStatusID] = @DesignStatusID, [DesignErrorID] = @DesignErrorID, [DesignExceptionLogEntryID] = @DesignExceptionLogEntryID, [TraceOutput] = @TraceOutput, [CircuitOperatingLoad] = @CircuitOperatingLoad  WHERE DesignCircuit.CircuitID = @CircuitID
            ";

        private readonly String whereSql = @"
               WHERE [DesignCircuit].[CircuitID] = @CircuitID
            ";

        public UpdateDesignCircuitCommand(Data.DTO.Interface.IDesignCircuit source)
            : base(source)
        {
            this._tableName = "[DesignCircuit]";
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
