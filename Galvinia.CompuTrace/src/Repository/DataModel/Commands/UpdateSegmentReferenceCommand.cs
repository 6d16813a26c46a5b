namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one SegmentReference row keyed by SegmentReferenceID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateSegmentReferenceCommand : UpdateCommand<Data.DTO.SegmentReference>
    {
        private readonly String updateSql = @"
            UPDATE [SegmentReference] SET [SegmentID] = @SegmentID, [ReferenceNumber] = @ReferenceNumber  WHERE SegmentReference.SegmentReferenceID = @SegmentReferenceID
            ";

        private readonly String whereSql = @"
               WHERE [SegmentReference].[SegmentReferenceID] = @SegmentReferenceID
            ";

        public UpdateSegmentReferenceCommand(Data.DTO.Interface.ISegmentReference source)
            : base(source)
        {
            this._tableName = "[SegmentReference]";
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
