/*
 * Lookup row naming a component field type. SelectableCatalogParts and AvailableComponents list
 * the rows that refer to it, and both start as empty sets.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;

    public class ComponentField
    {
        public ComponentField()
        {
            this.SelectableCatalogParts = new HashSet<SelectableCatalogPart>();
            this.AvailableComponents = new HashSet<AvailableComponent>();
        }
    
        public int ComponentFieldID { get; set; }
        public string ComponentFieldType { get; set; }
    
        public virtual ICollection<SelectableCatalogPart> SelectableCatalogParts { get; set; }
        public virtual ICollection<AvailableComponent> AvailableComponents { get; set; }
    }
}
