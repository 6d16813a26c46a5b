namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one CircuitReferenceDrawing row keyed by CircuitReferenceDrawingID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateCircuitReferenceDrawingCommand : UpdateCommand<Data.DTO.CircuitReferenceDrawing>
    {
        private readonly String updateSql = @"
            UPDATE [CircuitReferenceDrawing] SET [CircuitID] = @CircuitID, [Number] = @Number, [CircuitReferenceDrawingTypeID] = @CircuitReferenceDrawingTypeID, [UserReferenceDrawingType] = @UserReferenceDrawingType, [Revision] = @Revision, [Received] = @Received, [ProjectID] = @ProjectID  WHERE CircuitReferenceDrawing.CircuitReferenceDrawingID = @CircuitReferenceDrawingID
            ";

        private readonly String whereSql = @"
               WHERE [CircuitReferenceDrawing].[CircuitReferenceDrawingID] = @CircuitReferenceDrawingID
            ";

        public UpdateCircuitReferenceDrawingCommand(Data.DTO.Interface.ICircuitReferenceDrawing source)
            : base(source)
        {
            this._tableName = "[CircuitReferenceDrawing]";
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
