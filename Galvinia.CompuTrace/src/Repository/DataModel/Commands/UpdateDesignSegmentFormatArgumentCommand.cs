namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one DesignSegmentFormatArgument row keyed by DesignSegmentFormatArgumentID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateDesignSegmentFormatArgumentCommand : UpdateCommand<Data.DTO.DesignSegmentFormatArgument>
    {
        private readonly String updateSql = @"
            UPDATE [DesignSegmentFormatArgument] SET [DesignSegmentID] = @DesignSegmentID, [FormatPosition] = @FormatPosition, [FormatArgument] = @FormatArgument  WHERE DesignSegmentFormatArgument.DesignSegmentFormatArgumentID = @DesignSegmentFormatArgumentID
            ";

        private readonly String whereSql = @"
               WHERE [DesignSegmentFormatArgument].[DesignSegmentFormatArgumentID] = @DesignSegmentFormatArgumentID
            ";

        public UpdateDesignSegmentFormatArgumentCommand(Data.DTO.Interface.IDesignSegmentFormatArgument source)
            : base(source)
        {
            this._tableName = "[DesignSegmentFormatArgument]";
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
