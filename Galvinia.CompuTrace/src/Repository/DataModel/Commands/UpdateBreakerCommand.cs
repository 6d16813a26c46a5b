namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one Breaker row keyed by BreakerID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateBreakerCommand : UpdateCommand<Data.DTO.Breaker>
    {
        private readonly String updateSql = @"
            UPDATE [Breaker] SET [PanelID] = @PanelID, [BreakerNumber] = @BreakerNumber, [ControlPoint] = @ControlPoint, [BreakerPhaseTypeID] = @BreakerPhaseTypeID, [SpaceNumber] = @SpaceNumber  WHERE Breaker.BreakerID = @BreakerID
            ";

        private readonly String whereSql = @"
               WHERE [Breaker].[BreakerID] = @BreakerID
            ";

        public UpdateBreakerCommand(Data.DTO.Interface.IBreaker source)
            : base(source)
        {
            this._tableName = "[Breaker]";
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
