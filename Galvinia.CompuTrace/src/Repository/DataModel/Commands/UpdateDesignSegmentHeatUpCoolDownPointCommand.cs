namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one DesignSegmentHeatUpCoolDownPoint row keyed by DesignSegmentHeatUpCoolDownPointID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateDesignSegmentHeatUpCoolDownPointCommand : UpdateCommand<Data.DTO.DesignSegmentHeatUpCoolDownPoint>
    {
        private readonly String updateSql = @"
            UPDATE [DesignSegmentHeatUpCoolDownPoint] SET [DesignSegmentID] = @DesignSegmentID, [Temperature] = @Temperature, [Time] = @Time, [IsPhaseChangePoint] = @IsPhaseChangePoint  WHERE DesignSegmentHeatUpCoolDownPoint.DesignSegmentHeatUpCoolDownPointID = @DesignSegmentHeatUpCoolDownPointID
            ";

        private readonly String whereSql = @"
               WHERE [DesignSegmentHeatUpCoolDownPoint].[DesignSegmentHeatUpCoolDownPointID] = @DesignSegmentHeatUpCoolDownPointID
            ";

        public UpdateDesignSegmentHeatUpCoolDownPointCommand(Data.DTO.Interface.IDesignSegmentHeatUpCoolDownPoint source)
            : base(source)
        {
            this._tableName = "[DesignSegmentHeatUpCoolDownPoint]";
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
