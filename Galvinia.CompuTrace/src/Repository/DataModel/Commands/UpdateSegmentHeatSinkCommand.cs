namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one SegmentHeatSink row keyed by SegmentHeatSinkID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateSegmentHeatSinkCommand : UpdateCommand<Data.DTO.SegmentHeatSink>
    {
        private readonly String updateSql = @"
            UPDATE [SegmentHeatSink] SET [SegmentID] = @SegmentID, [HeatSinkPipePropertyID] = @HeatSinkPipePropertyID, [Quantity] = @Quantity, [SupportSpacing] = @SupportSpacing, [AllocationMultiplier] = @AllocationMultiplier  WHERE SegmentHeatSink.SegmentHeatSinkID = @SegmentHeatSinkID
            ";

        private readonly String whereSql = @"
               WHERE [SegmentHeatSink].[SegmentHeatSinkID] = @SegmentHeatSinkID
            ";

        public UpdateSegmentHeatSinkCommand(Data.DTO.Interface.ISegmentHeatSink source)
            : base(source)
        {
            this._tableName = "[SegmentHeatSink]";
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
