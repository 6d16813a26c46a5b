namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ChemicalExposure row keyed by ChemicalExposureID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateChemicalExposureCommand : UpdateCommand<Data.DTO.ChemicalExposure>
    {
        private readonly String updateSql = @"
            UPDATE [ChemicalExposure] SET [ChemicalExposureName] = @ChemicalExposureName  WHERE ChemicalExposure.ChemicalExposureID = @ChemicalExposureID
            ";

        private readonly String whereSql = @"
               WHERE [ChemicalExposure].[ChemicalExposureID] = @ChemicalExposureID
            ";

        public UpdateChemicalExposureCommand(Data.DTO.Interface.IChemicalExposure source)
            : base(source)
        {
            this._tableName = "[ChemicalExposure]";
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
