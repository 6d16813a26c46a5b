/*
 * Writes an ExternalLoadCircuit and its dependent rows inside one caller-owned transaction. The
 * constructor stores the circuit INSERT in _executeSql. Add first runs that statement through the
 * base Execute. It then walks three child collections, building a matching Add command for each
 * item and passing along the same connection and transaction.
 */
using Dapper;
using System.Data.SqlClient;
using System.Reflection;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddExternalLoadCircuitCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.ExternalLoadCircuit>
    {
        /// <summary>
        /// This wide statement lists columns and parameters in matching order. Adding a column
        /// means inserting it into both lists at the same position.
        /// </summary>
        private readonly string insertSql = "INSERT [ExternalLoadCircuit] ([ExternalLoadCircuitID], [ProjectID], [PipeIDNumber], [ProjectHeaterNumber], [PowerBoxTag], [RTDTag], [TeeSpliceTag], [InlineSpliceTag], [CustomerReferenceDrawing], [GalviniaISODrawing], [PIDNumber], [InsulationType], [ProductDescription], [MaintenanceTemp], [MinAmbientTemp], [DesignExposureTemp], [InsulationThickness], [TotalHeaterLength], [OperatingAmps], [MaxAmps], [OperatingWatts], [MaxWatts], [Volts], [AutoignitionTemp], [OverVoltage], [MaxAmbientTemp], [HiLimitSetPoint], [TClassID], [Name], [EntityOrder], [LastModified], [IsProjectDefault], [ElectricalStandardsClassID], [ElectricalStandardsDivisionOrZoneID], [ElectricalStandardsGroupID], [DrawingNumber], [DrawingRevision], [DrawingSheet], [DrawingSheets], [Module], [WorkPackage], [Area], [CircuitBreakerSize]) SELECT @ExternalLoadCircuitID, @ProjectID, @PipeIDNumber, @ProjectHeaterNumber, @PowerBoxTag, @RTDTag, @TeeSpliceTag, @InlineSpliceTag, @CustomerReferenceDrawing, @GalviniaISODrawing, @PIDNumber, @InsulationType, @ProductDescription, @MaintenanceTemp, @MinAmbientTemp, @DesignExposureTemp, @InsulationThickness, @TotalHeaterLength, @OperatingAmps, @MaxAmps, @OperatingWatts, @MaxWatts, @Volts, @AutoignitionTemp, @OverVoltage, @MaxAmbientTemp, @HiLimitSetPoint, @TClassID, @Name, @EntityOrder, @LastModified, @IsProjectDefault, @ElectricalStandardsClassID, @ElectricalStandardsDivisionOrZoneID, @ElectricalStandardsGroupID, @DrawingNumber, @DrawingRevision, @DrawingSheet, @DrawingSheets, @Module, @WorkPackage, @Area, @CircuitBreakerSize";

        public AddExternalLoadCircuitCommand(IExternalLoadCircuit source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private IExternalLoadCircuit _instance => (IExternalLoadCircuit)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// The parent row is written before any child, so child rows that refer to this circuit
			// find it already present in the transaction.
			base.Execute(connection, dbTransaction);
			// A null source makes _instance null, and a null collection skips its loop. Either
			// case writes no children of that kind.
			_instance?.BillOfMaterialsExternalLoadEntries?.ForEach(i =>
            {
                var command = new AddBillOfMaterialsExternalLoadEntryCommand(i);
                command.Add(connection, dbTransaction);
            });
            // Each breaker gets its own command sharing the parent's transaction. An exception
            // stops the loop and propagates to the caller, which holds the transaction.
            _instance?.ExternalLoadCircuitBreakers?.ForEach(i =>
            {
                var command = new AddExternalLoadCircuitBreakerCommand(i);
                command.Add(connection, dbTransaction);
            });
            // Owner rows come last. A failure earlier in Add means none of them are written.
            _instance?.ExternalLoadCircuitOwners?.ForEach(i =>
            {
                var command = new AddExternalLoadCircuitOwnerCommand(i);
                command.Add(connection, dbTransaction);
            });
        }
    }
}
