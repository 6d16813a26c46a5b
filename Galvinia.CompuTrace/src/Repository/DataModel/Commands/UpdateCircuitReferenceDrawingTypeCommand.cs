namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one CircuitReferenceDrawingType row keyed by CircuitReferenceDrawingTypeID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateCircuitReferenceDrawingTypeCommand : UpdateCommand<Data.DTO.CircuitReferenceDrawingType>
    {
        private readonly String updateSql = @"
            UPDATE [CircuitReferenceDrawingType] SET [ReferenceDrawingTypeName] = @ReferenceDrawingTypeName, [ReferenceDrawingTypeNamePlural] = @ReferenceDrawingTypeNamePlural, [IsVisible] = @IsVisible  WHERE CircuitReferenceDrawingType.CircuitReferenceDrawingTypeID = @CircuitReferenceDrawingTypeID
            ";

        private readonly String whereSql = @"
               WHERE [CircuitReferenceDrawingType].[CircuitReferenceDrawingTypeID] = @CircuitReferenceDrawingTypeID
            ";

        public UpdateCircuitReferenceDrawingTypeCommand(Data.DTO.Interface.ICircuitReferenceDrawingType source)
            : base(source)
        {
            this._tableName = "[CircuitReferenceDrawingType]";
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
