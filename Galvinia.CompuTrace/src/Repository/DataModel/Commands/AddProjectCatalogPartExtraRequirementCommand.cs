/*
 * Inserts one ProjectCatalogPartExtraRequirement row. AddSelectableCatalogPartCommand uses it for
 * each requirement of a part. The constructor sets _executeSql, and Add runs it through the base
 * Execute in the caller's transaction.
 */
using Dapper;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class AddProjectCatalogPartExtraRequirementCommand : AddCommand<Galvinia.CompuTrace.Data.DTO.ProjectCatalogPartExtraRequirement>
    {
        /// <summary>
        /// Numerator, Denominator and RoundUp are stored as given. No division or rounding is done
        /// here, so a zero denominator is not caught.
        /// </summary>
        private readonly string insertSql = "INSERT [ProjectCatalogPartExtraRequirement] ([ProjectCatalogPartExtraRequirementID], [ParentCatalogPartID], [RequiredCatalogPartID], [Numerator], [Denominator], [RoundUp], [ProjectID]) SELECT @ProjectCatalogPartExtraRequirementID, @ParentCatalogPartID, @RequiredCatalogPartID, @Numerator, @Denominator, @RoundUp, @ProjectID";

        public AddProjectCatalogPartExtraRequirementCommand(IProjectCatalogPartExtraRequirement source) : base(source)
        {
            _executeSql = insertSql ?? "";
        }

        private IProjectCatalogPartExtraRequirement _instance => (IProjectCatalogPartExtraRequirement)_source;

        public virtual void Add(SqlConnection connection, SqlTransaction dbTransaction)
        {
			// This call writes one row only.
			base.Execute(connection, dbTransaction);
        }
    }
}
