/*
 * Inserts one CircuitEquipmentCoordinates row for an ICircuitEquipmentCoordinates source. The
 * constructor fixes _executeSql to the insert statement, and Add has the base Execute run it on
 * the caller's connection and transaction.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddCircuitEquipmentCoordinatesCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.CircuitEquipmentCoordinates>
    {
        /// <summary>
        /// East, North and Elevation are stored as the source gives them. No conversion or range
        /// check happens here.
        /// </summary>
        private readonly string insertSql = "INSERT [CircuitEquipmentCoordinates] ([CircuitEquipmentCoordinatesID], [CircuitID], [CircuitEquipmentCoordinatesTypeID], [HeaterNumber], [East], [North], [Elevation], [UserTag]) SELECT @CircuitEquipmentCoordinatesID, @CircuitID, @CircuitEquipmentCoordinatesTypeID, @HeaterNumber, @East, @North, @Elevation, @UserTag";

        public AddCircuitEquipmentCoordinatesCommand(ICircuitEquipmentCoordinates source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private ICircuitEquipmentCoordinates _instance => (ICircuitEquipmentCoordinates)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// Add can be overridden, and it writes no child rows.
			base.Execute(connection, dbTransaction);
        }
    }
}
