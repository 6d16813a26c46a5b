namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one InsulationDimension row keyed by InsulationDimensionID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateInsulationDimensionCommand : UpdateCommand<Data.DTO.InsulationDimension>
    {
        private readonly String updateSql = @"
            UPDATE [InsulationDimension] SET [InsulationTypeID] = @InsulationTypeID, [NominalInsulationSize] = @NominalInsulationSize, [Thickness] = @Thickness, [ActualInnerDiameter] = @ActualInnerDiameter, [ActualOuterDiameter] = @ActualOuterDiameter  WHERE InsulationDimension.InsulationDimensionID = @InsulationDimensionID
            ";

        private readonly String whereSql = @"
               WHERE [InsulationDimension].[InsulationDimensionID] = @InsulationDimensionID
            ";

        public UpdateInsulationDimensionCommand(Data.DTO.Interface.IInsulationDimension source)
            : base(source)
        {
            this._tableName = "[InsulationDimension]";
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
