/*
 * Describes a selectable part for a component field, with a nullable CatalogPartID link, an
 * optional custom display name, catalog and part numbers, and long and short descriptions.
 * ProjectID is nullable, so an entry need not belong to a project. Its collections hold the
 * available, connection and default components and the project extra requirements that reference
 * it.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ISelectableCatalogPart : INullableGuid
    {
        #region Attributes
        [MaxLength(50)]
        string CustomComponentDisplayName { get; set; }

        [Required]
        int ComponentFieldID { get; set; }

        Guid? ProjectID { get; set; }

        /// <summary>
        /// Integer ID, unlike the Guid key of this entity; pairs with the CatalogPart navigation
        /// below.
        /// </summary>
        int? CatalogPartID { get; set; }

        [MaxLength(50)]
        string CatalogNumber { get; set; }

        [MaxLength(50)]
        string PartNumber { get; set; }

        [MaxLength(500)]
        string Description { get; set; }

        [Required]
        Guid SelectableCatalogPartID { get; set; }

        [MaxLength(500)]
        string DescriptionShort { get; set; }

        #endregion

        #region Navigation Properties
        ComponentField ComponentField { get; set; }

        Project Project { get; set; }

        CatalogPart CatalogPart { get; set; }

        List<AvailableComponent> AvailableComponents { get; set; }

        List<ConnectionComponent> ConnectionComponents { get; set; }

        List<DefaultComponent> DefaultComponents { get; set; }

        List<ProjectCatalogPartExtraRequirement> ProjectCatalogPartExtraRequirements { get; set; }

        #endregion

    }
}
