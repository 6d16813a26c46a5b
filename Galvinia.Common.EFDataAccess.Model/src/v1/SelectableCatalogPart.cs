/*
 * Represents a part record tied to one component field and, optionally, to a project and a catalog
 * part, along with the sets of other records that refer back to it. The scalar properties hold its
 * identifiers and text. The virtual properties expose related objects and collections. The
 * constructor fills every collection with an empty set, so callers can add related items to a new
 * instance at once.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class SelectableCatalogPart
    {
        /// <summary>
        /// Each of the fifteen collections starts as an empty HashSet, so code that adds related
        /// items to a new instance needs no null check; a setter can still replace any of them
        /// later, including with null.
        /// </summary>
        public SelectableCatalogPart()
        {
            this.AvailableComponents = new HashSet<AvailableComponent>();
            this.ConnectionComponents = new HashSet<ConnectionComponent>();
            this.ConnectionComponents1 = new HashSet<ConnectionComponent>();
            this.ConnectionComponents2 = new HashSet<ConnectionComponent>();
            this.ConnectionComponents3 = new HashSet<ConnectionComponent>();
            this.ConnectionComponents4 = new HashSet<ConnectionComponent>();
            this.ConnectionComponents5 = new HashSet<ConnectionComponent>();
            this.ProjectCatalogPartExtraRequirements = new HashSet<ProjectCatalogPartExtraRequirement>();
            this.ProjectCatalogPartExtraRequirements1 = new HashSet<ProjectCatalogPartExtraRequirement>();
            this.DefaultComponents = new HashSet<DefaultComponent>();
            this.DefaultComponents1 = new HashSet<DefaultComponent>();
            this.DefaultComponents2 = new HashSet<DefaultComponent>();
            this.DefaultComponents3 = new HashSet<DefaultComponent>();
            this.DefaultComponents4 = new HashSet<DefaultComponent>();
            this.DefaultComponents5 = new HashSet<DefaultComponent>();
        }

        public string CustomComponentDisplayName { get; set; }
        /// <summary>
        /// Non-nullable, so every instance carries a component field number, and it is 0 until a
        /// value is assigned.
        /// </summary>
        public int ComponentFieldID { get; set; }
        /// <summary>
        /// Nullable, unlike ComponentFieldID, so a part can exist without a project; CatalogPartID
        /// below follows the same rule for its catalog part.
        /// </summary>
        public Nullable<System.Guid> ProjectID { get; set; }
        public Nullable<int> CatalogPartID { get; set; }
        public string CatalogNumber { get; set; }
        public string PartNumber { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// A Guid value type, so a new instance holds Guid.Empty until a value is assigned.
        /// </summary>
        public System.Guid SelectableCatalogPartID { get; set; }
        public string DescriptionShort { get; set; }
    
        /// <summary>
        /// These single related objects are not set by the constructor, so they stay null until
        /// assigned; being virtual, their accessors can be overridden by a derived type.
        /// </summary>
        public virtual CatalogPart CatalogPart { get; set; }
        public virtual ComponentField ComponentField { get; set; }
        public virtual Project Project { get; set; }
        public virtual ICollection<AvailableComponent> AvailableComponents { get; set; }
        /// <summary>
        /// Six ConnectionComponent collections differ only by numeric suffix; each is its own set,
        /// so adding an item to one leaves the others unchanged.
        /// </summary>
        public virtual ICollection<ConnectionComponent> ConnectionComponents { get; set; }
        public virtual ICollection<ConnectionComponent> ConnectionComponents1 { get; set; }
        public virtual ICollection<ConnectionComponent> ConnectionComponents2 { get; set; }
        public virtual ICollection<ConnectionComponent> ConnectionComponents3 { get; set; }
        public virtual ICollection<ConnectionComponent> ConnectionComponents4 { get; set; }
        public virtual ICollection<ConnectionComponent> ConnectionComponents5 { get; set; }
        /// <summary>
        /// Two separate sets of the same record type, told apart only by the suffix.
        /// </summary>
        public virtual ICollection<ProjectCatalogPartExtraRequirement> ProjectCatalogPartExtraRequirements { get; set; }
        public virtual ICollection<ProjectCatalogPartExtraRequirement> ProjectCatalogPartExtraRequirements1 { get; set; }
        /// <summary>
        /// Six DefaultComponent sets follow the same suffix pattern as the connection sets above
        /// and are equally independent of one another.
        /// </summary>
        public virtual ICollection<DefaultComponent> DefaultComponents { get; set; }
        public virtual ICollection<DefaultComponent> DefaultComponents1 { get; set; }
        public virtual ICollection<DefaultComponent> DefaultComponents2 { get; set; }
        public virtual ICollection<DefaultComponent> DefaultComponents3 { get; set; }
        public virtual ICollection<DefaultComponent> DefaultComponents4 { get; set; }
        public virtual ICollection<DefaultComponent> DefaultComponents5 { get; set; }
    }
}
