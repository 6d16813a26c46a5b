/*
 * Writes a Circuit and its dependent records in one pass. Add inserts the Circuit row, then walks
 * seven child collections of the same DTO and hands each item to its own Add command. Every nested
 * command gets the caller's connection and transaction, so under a transaction the whole tree is
 * committed or rolled back as one unit.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	using System;
	using System.Data.SqlClient;

    using Galvinia.CompuTrace.Data.DTO;

    public class AddCircuitCommand : AddCommand<Data.DTO.Circuit>
    {
		/// <summary>
		/// The column list and the SELECT list must stay in the same order, so adding a column
		/// means adding it to both. The SELECT has no FROM and inserts exactly one Circuit.
		/// </summary>
		private readonly String insertSql = "INSERT [Circuit] ([CircuitID], [ProjectID], [CircuitName], [CustomerCircuitNumber], [CircuitOrder], [AnalysisTypeID], [CircuitConfigurationID], [Voltage], [CircuitBreakerSize], [CircuitBreakerTypeID], [AllowSpiraling], [AllHeaterSetsOnSingleBreaker], [TemperatureControlTypeID], [AmbientSensingSetpoint], [ControlLimitedSetpoint], [MaintenanceTemp], [ElectricalStandardsClassID], [ElectricalStandardsDivisionOrZoneID], [ElectricalStandardsGroupID], [TClassID], [AutoignitionTemp], [HeatUpInitialTemp], [HeatUpFinalTemp], [CoolDownInitialTemp], [CoolDownFinalTemp], [ProcessFluidID], [IsProjectDefault], [ExtraWireFieldFactor], [ExternalReferenceNumber], [LastModified], [ParentCircuitID], [OperatingTemp], [DesiredTimeToTemp], [IsTemplate]) SELECT @CircuitID, @ProjectID, @CircuitName, @CustomerCircuitNumber, @CircuitOrder, @AnalysisTypeID, @CircuitConfigurationID, @Voltage, @CircuitBreakerSize, @CircuitBreakerTypeID, @AllowSpiraling, @AllHeaterSetsOnSingleBreaker, @TemperatureControlTypeID, @AmbientSensingSetpoint, @ControlLimitedSetpoint, @MaintenanceTemp, @ElectricalStandardsClassID, @ElectricalStandardsDivisionOrZoneID, @ElectricalStandardsGroupID, @TClassID, @AutoignitionTemp, @HeatUpInitialTemp, @HeatUpFinalTemp, @CoolDownInitialTemp, @CoolDownFinalTemp, @ProcessFluidID, @IsProjectDefault, @ExtraWireFieldFactor, @ExternalReferenceNumber, @LastModified, @ParentCircuitID, @OperatingTemp, @DesiredTimeToTemp, @IsTemplate";

        public AddCircuitCommand(Data.DTO.Interface.ICircuit source)
            : base(source)
        {
            this._executeSql = insertSql ?? "";
        }

        /// <summary>
        /// Cast of _source to ICircuit. Add reads the child collections through it.
        /// </summary>
        private Data.DTO.Interface.ICircuit _instance
        {
            get { return (Data.DTO.Interface.ICircuit)_source; }
        }

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// The Circuit row goes in first, so the child rows that follow are written after the
			// row they belong to exists.
			this.Execute(connection, dbTransaction);
			// The ?. on the instance and on each list skips a null list without error, and an
			// empty list inserts nothing. If a child insert throws, the rest are not attempted,
			// and earlier inserts stay pending in the transaction.
			_instance?.CircuitEquipmentCoordinatesList?.ForEach(i => {
				var command = new AddCircuitEquipmentCoordinatesCommand(i);
				command.Add(connection, dbTransaction);
			});
			_instance?.CircuitOwners?.ForEach(i => {
				var command = new AddCircuitOwnerCommand(i);
				command.Add(connection, dbTransaction);
			});
			_instance?.CircuitReferences?.ForEach(i => {
				var command = new AddCircuitReferenceCommand(i);
				command.Add(connection, dbTransaction);
			});
			_instance?.CircuitReferenceDrawings?.ForEach(i => {
				var command = new AddCircuitReferenceDrawingCommand(i);
				command.Add(connection, dbTransaction);
			});
			_instance?.Connections?.ForEach(i => {
				var command = new AddConnectionCommand(i);
				command.Add(connection, dbTransaction);
			});
			_instance?.DesignCircuits?.ForEach(i => {
				var command = new AddDesignCircuitCommand(i);
				command.Add(connection, dbTransaction);
			});
			_instance?.MIQCircuitOverrides?.ForEach(i => {
				var command = new AddMIQCircuitOverrideCommand(i);
				command.Add(connection, dbTransaction);
			});
		}

    }
}
