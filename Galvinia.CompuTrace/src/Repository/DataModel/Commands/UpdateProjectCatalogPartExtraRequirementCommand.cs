namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    /// <summary>
    /// Updates one ProjectCatalogPartExtraRequirement row keyed by ProjectCatalogPartExtraRequirementID: all its columns, or only the named ones.
    /// </summary>
    public class UpdateProjectCatalogPartExtraRequirementCommand : UpdateCommand<Data.DTO.ProjectCatalogPartExtraRequirement>
    {
        private readonly String updateSql = @"
            UPDATE [ProjectCatalogPartExtraRequirement] SET [ParentCatalogPartID] = @ParentCatalogPartID, [RequiredCatalogPartID] = @RequiredCatalogPartID, [Numerator] = @Numerator, [Denominator] = @Denominator, [RoundUp] = @RoundUp, [ProjectID] = @ProjectID  WHERE ProjectCatalogPartExtraRequirement.ProjectCatalogPartExtraRequirementID = @ProjectCatalogPartExtraRequirementID
            ";

        private readonly String whereSql = @"
               WHERE [ProjectCatalogPartExtraRequirement].[ProjectCatalogPartExtraRequirementID] = @ProjectCatalogPartExtraRequirementID
            ";

        public UpdateProjectCatalogPartExtraRequirementCommand(Data.DTO.Interface.IProjectCatalogPartExtraRequirement source)
            : base(source)
        {
            this._tableName = "[ProjectCatalogPartExtraRequirement]";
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
