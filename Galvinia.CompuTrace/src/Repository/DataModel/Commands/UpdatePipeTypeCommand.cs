namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one PipeType row keyed by PipeTypeID: all its columns, or only the named ones.
    /// </summary>
    public class UpdatePipeTypeCommand : UpdateCommand<Data.DTO.PipeType>
    {
        private readonly String updateSql = @"
            UPDATE [PipeType] SET [PipeTypeName] = @PipeTypeName, [UserDefined] = @UserDefined, [Description] = @Description, [Density] = @Density, [SpecificHeat] = @SpecificHeat, [MaxTemp] = @MaxTemp, [ThermalConductivity] = @ThermalConductivity, [LastModified] = @LastModified, [UnitID] = @UnitID, [DisplayName] = @DisplayName, [ParentPipeTypeID] = @ParentPipeTypeID, [Promoted] = @Promoted, [ProjectID] = @ProjectID  WHERE PipeType.PipeTypeID = @PipeTypeID
            ";

        private readonly String whereSql = @"
               WHERE [PipeType].[PipeTypeID] = @PipeTypeID
            ";

        public UpdatePipeTypeCommand(Data.DTO.Interface.IPipeType source)
            : base(source)
        {
            this._tableName = "[PipeType]";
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
