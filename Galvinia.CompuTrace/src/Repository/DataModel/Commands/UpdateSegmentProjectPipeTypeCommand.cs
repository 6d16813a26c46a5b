namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one SegmentProjectPipeType row keyed by SegmentProjectPipeTypeID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateSegmentProjectPipeTypeCommand : UpdateCommand<Data.DTO.SegmentProjectPipeType>
    {
        private readonly String updateSql = @"
            UPDATE [SegmentProjectPipeType] SET [SegmentID] = @SegmentID, [ProjectID] = @ProjectID, [PipeTypeID] = @PipeTypeID  WHERE SegmentProjectPipeType.SegmentProjectPipeTypeID = @SegmentProjectPipeTypeID
            ";

        private readonly String whereSql = @"
               WHERE [SegmentProjectPipeType].[SegmentProjectPipeTypeID] = @SegmentProjectPipeTypeID
            ";

        public UpdateSegmentProjectPipeTypeCommand(Data.DTO.Interface.ISegmentProjectPipeType source)
            : base(source)
        {
            this._tableName = "[SegmentProjectPipeType]";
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
