/*
 * Reads ProjectCatalogPartExtraRequirement rows, each holding a parent and a required catalog part
 * id, Numerator, Denominator, a RoundUp flag and a project id. The statement is the select text
 * followed by one of two things. It is either a clause the caller supplies, taken with a project
 * or a catalog part as parent, or a filter on RequiredCatalogPartID.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadProjectCatalogPartExtraRequirementCommand : ReadCommand<ProjectCatalogPartExtraRequirement>
    {
        #region Constructors
        public ReadProjectCatalogPartExtraRequirementCommand(IProject parent, string criteria)
            : base(parent)
        {
            // Null or empty criteria throws InvalidOperationException. Any other text is appended
            // after one space, so it must be a complete clause.
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ProjectCatalogPartExtraRequirement ReadCommand.");
            }
            _executeSql = selectSql + " " + criteria;
        }
        public ReadProjectCatalogPartExtraRequirementCommand(ISelectableCatalogPart parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ProjectCatalogPartExtraRequirement ReadCommand.");
            }
            _executeSql = selectSql + " " + criteria;
        }
        public ReadProjectCatalogPartExtraRequirementCommand(ISelectableCatalogPart source)
            : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }
        #endregion
        #region Properties
        private IProjectCatalogPartExtraRequirement _instance
        {
            get { return (IProjectCatalogPartExtraRequirement)_source; }
        }
        /// <summary>
        /// Initialized before any constructor body runs, so every constructor can concatenate it.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [ProjectCatalogPartExtraRequirementID], [ParentCatalogPartID], [RequiredCatalogPartID], [Numerator], [Denominator], [RoundUp], [ProjectID]
                FROM [ProjectCatalogPartExtraRequirement]
                ";
        private readonly string whereSql = @"
                WHERE [ProjectCatalogPartExtraRequirement].[RequiredCatalogPartID] = @SelectableCatalogPartID
                ";
        #endregion

        #region Methods
        /// <summary>
        /// Get and Load both return the base.Get rows as a list. No child collections are read, so
        /// the two give the same result.
        /// </summary>
        public virtual IEnumerable<ProjectCatalogPartExtraRequirement> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<ProjectCatalogPartExtraRequirement> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        #endregion
    }
}
