namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ProcessFluid row keyed by ProcessFluidID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateProcessFluidCommand : UpdateCommand<Data.DTO.ProcessFluid>
    {
        private readonly String updateSql = @"
            UPDATE [ProcessFluid] SET [ProcessFluidName] = @ProcessFluidName, [Description] = @Description, [MeltingPoint] = @MeltingPoint, [Density] = @Density, [SpecificHeat] = @SpecificHeat, [HeatOfFusion] = @HeatOfFusion, [HeatOfVaporization] = @HeatOfVaporization, [BoilingPoint] = @BoilingPoint, [MaxTemp] = @MaxTemp, [UserDefined] = @UserDefined, [LastModified] = @LastModified, [UnitID] = @UnitID, [DisplayName] = @DisplayName, [ParentProcessFluidID] = @ParentProcessFluidID, [Promoted] = @Promoted, [ProjectID] = @ProjectID  WHERE ProcessFluid.ProcessFluidID = @ProcessFluidID
            ";

        private readonly String whereSql = @"
               WHERE [ProcessFluid].[ProcessFluidID] = @ProcessFluidID
            ";

        public UpdateProcessFluidCommand(Data.DTO.Interface.IProcessFluid source)
            : base(source)
        {
            this._tableName = "[ProcessFluid]";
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
