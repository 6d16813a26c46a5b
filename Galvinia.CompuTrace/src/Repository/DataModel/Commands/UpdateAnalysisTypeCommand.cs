namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one AnalysisType row keyed by AnalysisTypeID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateAnalysisTypeCommand : UpdateCommand<Data.DTO.AnalysisType>
    {
        private readonly String updateSql = @"
            UPDATE [AnalysisType] SET [AnalysisTypeName] = @AnalysisTypeName, [IsActive] = @IsActive  WHERE AnalysisType.AnalysisTypeID = @AnalysisTypeID
            ";

        private readonly String whereSql = @"
               WHERE [AnalysisType].[AnalysisTypeID] = @AnalysisTypeID
            ";

        public UpdateAnalysisTypeCommand(Data.DTO.Interface.IAnalysisType source)
            : base(source)
        {
            this._tableName = "[AnalysisType]";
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
