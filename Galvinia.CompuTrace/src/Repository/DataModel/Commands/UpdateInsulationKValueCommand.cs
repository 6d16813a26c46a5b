namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one InsulationKValue row keyed by InsulationKValueID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateInsulationKValueCommand : UpdateCommand<Data.DTO.InsulationKValue>
    {
        private readonly String updateSql = @"
            UPDATE [InsulationKValue] SET [InsulationTypeID] = @InsulationTypeID, [KValueTemp] = @KValueTemp, [ThermalConductivity] = @ThermalConductivity  WHERE InsulationKValue.InsulationKValueID = @InsulationKValueID
            ";

        private readonly String whereSql = @"
               WHERE [InsulationKValue].[InsulationKValueID] = @InsulationKValueID
            ";

        public UpdateInsulationKValueCommand(Data.DTO.Interface.IInsulationKValue source)
            : base(source)
        {
            this._tableName = "[InsulationKValue]";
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
