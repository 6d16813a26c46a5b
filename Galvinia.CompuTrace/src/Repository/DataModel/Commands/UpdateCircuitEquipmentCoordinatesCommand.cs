namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one CircuitEquipmentCoordinates row keyed by CircuitEquipmentCoordinatesID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateCircuitEquipmentCoordinatesCommand : UpdateCommand<Data.DTO.CircuitEquipmentCoordinates>
    {
        private readonly String updateSql = @"
            UPDATE [CircuitEquipmentCoordinates] SET [CircuitID] = @CircuitID, [CircuitEquipmentCoordinatesTypeID] = @CircuitEquipmentCoordinatesTypeID, [HeaterNumber] = @HeaterNumber, [East] = @East, [North] = @North, [Elevation] = @Elevation, [UserTag] = @UserTag  WHERE CircuitEquipmentCoordinates.CircuitEquipmentCoordinatesID = @CircuitEquipmentCoordinatesID
            ";

        private readonly String whereSql = @"
               WHERE [CircuitEquipmentCoordinates].[CircuitEquipmentCoordinatesID] = @CircuitEquipmentCoordinatesID
            ";

        public UpdateCircuitEquipmentCoordinatesCommand(Data.DTO.Interface.ICircuitEquipmentCoordinates source)
            : base(source)
        {
            this._tableName = "[CircuitEquipmentCoordinates]";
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
