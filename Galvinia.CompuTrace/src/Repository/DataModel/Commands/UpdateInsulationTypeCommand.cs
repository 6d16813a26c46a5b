namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one InsulationType row keyed by InsulationTypeID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateInsulationTypeCommand : UpdateCommand<Data.DTO.InsulationType>
    {
        private readonly String updateSql = @"
            UPDATE [InsulationType] SET [InsulationTypeName] = @InsulationTypeName, [UserDefined] = @UserDefined, [Description] = @Description, [MaxTemp] = @MaxTemp, [MinTemp] = @MinTemp, [UseStandardDimensions] = @UseStandardDimensions, [LastModified] = @LastModified, [UnitID] = @UnitID, [DisplayName] = @DisplayName, [ParentInsulationTypeID] = @ParentInsulationTypeID, [Promoted] = @Promoted, [ProjectID] = @ProjectID  WHERE InsulationType.InsulationTypeID = @InsulationTypeID
            ";

        private readonly String whereSql = @"
               WHERE [InsulationType].[InsulationTypeID] = @InsulationTypeID
            ";

        public UpdateInsulationTypeCommand(Data.DTO.Interface.IInsulationType source)
            : base(source)
        {
            this._tableName = "[InsulationType]";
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
