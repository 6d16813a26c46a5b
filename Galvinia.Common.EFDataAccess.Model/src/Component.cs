/*
 * Holds one component's settings within a compatibility entry and reaches its catalog parts
 * through ComponentCatalogPart join rows, so one component can list many parts and one part can
 * appear under many components.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    /// <summary>
    /// A component of a compatibility entry; its catalog parts hang off it. Its IDs are given by
    /// the caller.
    /// </summary>
    [Table("Component")]
    public class Component
    {
        public Component()
        {
            // Starting with an empty set lets code add parts to a new component before it is
            // saved, with no null check.
            ComponentCatalogParts = new HashSet<ComponentCatalogPart>();
        }

        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ComponentID { get; set; }

        public bool IsParallelConfiguration { get; set; }

        public int CompatibilityEntryID { get; set; }

        public int ComponentTypeID { get; set; }

        public int PETK { get; set; }

        public int SCTK { get; set; }

        public int ET { get; set; }

        public int MaxCableConnections { get; set; }

        /// <summary>
        /// Nullable bool, so the stored value can be true, false or absent.
        /// </summary>
        public bool? AreKitsPerCablePass { get; set; }

        public virtual CompatibilityEntry CompatibilityEntry { get; set; }

        public virtual ComponentType ComponentType { get; set; }

        public virtual ICollection<ComponentCatalogPart> ComponentCatalogParts { get; set; }
    }
}
