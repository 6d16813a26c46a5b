namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one MIQCircuitOverride row keyed by MIQCircuitOverrideID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateMIQCircuitOverrideCommand : UpdateCommand<Data.DTO.MIQCircuitOverride>
    {
        private readonly String updateSql = @"
            UPDATE [MIQCircuitOverride] SET [CircuitID] = @CircuitID, [SegmentLength] = @SegmentLength, [MIQColdLeadType] = @MIQColdLeadType, [TagNumber] = @TagNumber, [MIQColdLeadLengthID] = @MIQColdLeadLengthID, [MIQColdLeadSizeID] = @MIQColdLeadSizeID, [MIQQuickDisconnectLength] = @MIQQuickDisconnectLength, [MIQQuickDisconnectID] = @MIQQuickDisconnectID  WHERE MIQCircuitOverride.MIQCircuitOverrideID = @MIQCircuitOverrideID
            ";

        private readonly String whereSql = @"
               WHERE [MIQCircuitOverride].[MIQCircuitOverrideID] = @MIQCircuitOverrideID
            ";

        public UpdateMIQCircuitOverrideCommand(Data.DTO.Interface.IMIQCircuitOverride source)
            : base(source)
        {
            this._tableName = "[MIQCircuitOverride]";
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
