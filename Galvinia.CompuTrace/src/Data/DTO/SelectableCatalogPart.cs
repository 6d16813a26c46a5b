using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// A catalog part (or custom component) selectable for a component field.
    /// </summary>
    public class SelectableCatalogPart : DomainKeyEntity, ISelectableCatalogPart, INullableGuid
    {
        [MaxLength(50)]
        public virtual string CustomComponentDisplayName { get; set; }
        [Required]
        public virtual int ComponentFieldID { get; set; }
        public virtual Guid? ProjectID { get; set; }
        public virtual int? CatalogPartID { get; set; }
        [MaxLength(50)]
        public virtual string CatalogNumber { get; set; }
        [MaxLength(50)]
        public virtual string PartNumber { get; set; }
        [MaxLength(500)]
        public virtual string Description { get; set; }
        [Required]
        public virtual Guid SelectableCatalogPartID { get; set; }
        [MaxLength(500)]
        public virtual string DescriptionShort { get; set; }
        public virtual ComponentField ComponentField { get; set; }
        public virtual Project Project { get; set; }
        public virtual CatalogPart CatalogPart { get; set; }
        public virtual List<AvailableComponent> AvailableComponents { get; set; } = new List<AvailableComponent>();
        public virtual List<ConnectionComponent> ConnectionComponents { get; set; } = new List<ConnectionComponent>();
        public virtual List<DefaultComponent> DefaultComponents { get; set; } = new List<DefaultComponent>();
        public virtual List<ProjectCatalogPartExtraRequirement> ProjectCatalogPartExtraRequirements { get; set; } = new List<ProjectCatalogPartExtraRequirement>();

        public SelectableCatalogPart() { }

        public SelectableCatalogPart(ISelectableCatalogPart source)
        {
            if (source == null) return;
            CustomComponentDisplayName = source.CustomComponentDisplayName;
            ComponentFieldID = source.ComponentFieldID;
            ProjectID = source.ProjectID;
            CatalogPartID = source.CatalogPartID;
            CatalogNumber = source.CatalogNumber;
            PartNumber = source.PartNumber;
            Description = source.Description;
            SelectableCatalogPartID = source.SelectableCatalogPartID;
            DescriptionShort = source.DescriptionShort;
            ComponentField = source.ComponentField;
            Project = source.Project;
            CatalogPart = source.CatalogPart;
            AvailableComponents = AddToList(source.AvailableComponents, AvailableComponents);
            ConnectionComponents = AddToList(source.ConnectionComponents, ConnectionComponents);
            DefaultComponents = AddToList(source.DefaultComponents, DefaultComponents);
            ProjectCatalogPartExtraRequirements = AddToList(source.ProjectCatalogPartExtraRequirements, ProjectCatalogPartExtraRequirements);
        }
    }
}
