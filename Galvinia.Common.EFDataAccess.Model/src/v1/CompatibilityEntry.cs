/*
 * Named entry that compatibility rules can point at, such as a cable, voltage, component or
 * catalog part choice. It is the hub of several one-to-many links: Compatibilities, the
 * cable-select and voltage-select entries, Components, CatalogParts and local control groups all
 * refer back to it.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;

    public class CompatibilityEntry
    {
        /// <summary>
        /// All six collections start as empty HashSets, so navigation code can enumerate or Add
        /// without null checks.
        /// </summary>
        public CompatibilityEntry()
        {
            this.Compatibilities = new HashSet<Compatibility>();
            this.CompatibilityCableSelectEntries = new HashSet<CompatibilityCableSelectEntry>();
            this.CompatibilityVoltageSelectEntries = new HashSet<CompatibilityVoltageSelectEntry>();
            this.Components = new HashSet<Component>();
            this.CatalogParts = new HashSet<CatalogPart>();
            this.CatalogPartLocalControlGroups = new HashSet<CatalogPartLocalControlGroup>();
        }
    
        public int CompatibilityEntryID { get; set; }
        public int EntryTypeID { get; set; }
        public string EntryName { get; set; }
    
        public virtual ICollection<Compatibility> Compatibilities { get; set; }
        public virtual ICollection<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries { get; set; }
        /// <summary>
        /// CompatibilityEntryType is the only single reference here; the constructor does not set
        /// it, so it stays null until it is assigned or loaded.
        /// </summary>
        public virtual CompatibilityEntryType CompatibilityEntryType { get; set; }
        public virtual ICollection<CompatibilityVoltageSelectEntry> CompatibilityVoltageSelectEntries { get; set; }
        public virtual ICollection<Component> Components { get; set; }
        public virtual ICollection<CatalogPart> CatalogParts { get; set; }
        public virtual ICollection<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups { get; set; }
    }
}
