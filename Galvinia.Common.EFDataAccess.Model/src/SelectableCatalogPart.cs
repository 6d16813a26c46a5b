/*
 * Entity for a selectable part, identified by display name, catalog and part numbers and
 * descriptions, and optionally tied to a project and a catalog part. Other entities point at it
 * through several foreign keys each. That is why it exposes numbered collections of connection
 * components, default components and extra requirements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("SelectableCatalogPart")]
    public class SelectableCatalogPart
    {
        public SelectableCatalogPart()
        {
            // Every collection is created empty so a new part can take related rows at once. Any
            // further collection navigation added here needs the same treatment.
            AvailableComponents = new HashSet<AvailableComponent>();
            ConnectionComponents = new HashSet<ConnectionComponent>();
            ConnectionComponents1 = new HashSet<ConnectionComponent>();
            ConnectionComponents2 = new HashSet<ConnectionComponent>();
            ConnectionComponents3 = new HashSet<ConnectionComponent>();
            ConnectionComponents4 = new HashSet<ConnectionComponent>();
            ConnectionComponents5 = new HashSet<ConnectionComponent>();
            DefaultComponents = new HashSet<DefaultComponent>();
            DefaultComponents1 = new HashSet<DefaultComponent>();
            DefaultComponents2 = new HashSet<DefaultComponent>();
            DefaultComponents3 = new HashSet<DefaultComponent>();
            DefaultComponents4 = new HashSet<DefaultComponent>();
            DefaultComponents5 = new HashSet<DefaultComponent>();
            ProjectCatalogPartExtraRequirements = new HashSet<ProjectCatalogPartExtraRequirement>();
            ProjectCatalogPartExtraRequirements1 = new HashSet<ProjectCatalogPartExtraRequirement>();
        }

        public Guid SelectableCatalogPartID { get; set; }

        [StringLength(50)]
        public string CustomComponentDisplayName { get; set; }

        public int ComponentFieldID { get; set; }

        /// <summary>
        /// Null leaves the part unlinked to any project.
        /// </summary>
        public Guid? ProjectID { get; set; }

        /// <summary>
        /// Nullable, so a part can exist without a catalog part, and CatalogNumber, PartNumber and
        /// the descriptions are stored on this row either way.
        /// </summary>
        public int? CatalogPartID { get; set; }

        [StringLength(50)]
        public string CatalogNumber { get; set; }

        [StringLength(50)]
        public string PartNumber { get; set; }

        /// <summary>
        /// Description and DescriptionShort share the same 500-character limit.
        /// </summary>
        [StringLength(500)]
        public string Description { get; set; }

        [StringLength(500)]
        public string DescriptionShort { get; set; }

        public virtual ICollection<AvailableComponent> AvailableComponents { get; set; }

        public virtual CatalogPart CatalogPart { get; set; }

        public virtual ComponentField ComponentField { get; set; }

        /// <summary>
        /// ConnectionComponents through ConnectionComponents5 hold the same entity type and differ
        /// only by suffix. Nothing here says which foreign key on ConnectionComponent fills which
        /// collection.
        /// </summary>
        public virtual ICollection<ConnectionComponent> ConnectionComponents { get; set; }

        public virtual ICollection<ConnectionComponent> ConnectionComponents1 { get; set; }

        public virtual ICollection<ConnectionComponent> ConnectionComponents2 { get; set; }

        public virtual ICollection<ConnectionComponent> ConnectionComponents3 { get; set; }

        public virtual ICollection<ConnectionComponent> ConnectionComponents4 { get; set; }

        public virtual ICollection<ConnectionComponent> ConnectionComponents5 { get; set; }

        /// <summary>
        /// The DefaultComponents sets follow the same numbered pattern, so keep each one paired
        /// with its own key when changing mappings.
        /// </summary>
        public virtual ICollection<DefaultComponent> DefaultComponents { get; set; }

        public virtual ICollection<DefaultComponent> DefaultComponents1 { get; set; }

        public virtual ICollection<DefaultComponent> DefaultComponents2 { get; set; }

        public virtual ICollection<DefaultComponent> DefaultComponents3 { get; set; }

        public virtual ICollection<DefaultComponent> DefaultComponents4 { get; set; }

        public virtual ICollection<DefaultComponent> DefaultComponents5 { get; set; }

        public virtual Project Project { get; set; }

        public virtual ICollection<ProjectCatalogPartExtraRequirement> ProjectCatalogPartExtraRequirements { get; set; }

        public virtual ICollection<ProjectCatalogPartExtraRequirement> ProjectCatalogPartExtraRequirements1 { get; set; }
    }
}
