/*
 * Converts a link row, which ties a catalog part local control group to a compatibility entry,
 * between the API type and its data object. Copy and Map(source) copy the three integer keys in
 * and return this, and differ only in which base method they call first. Map() creates a new data
 * object, fills it and passes it to the base instance repository before returning it.
 */
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CompatibilityLocalControlGroupEntry : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.ICompatibilityLocalControlGroupEntry
    {
        public CompatibilityLocalControlGroupEntry Copy(Galvinia.Common.DomainObjects.DataObjects.CompatibilityLocalControlGroupEntry source)
        {
        if (source == null) return null; 
        base.CopyTypeIDValue(source);
          this.ID = source.ID;
          this.CatalogPartLocalControlGroupID = source.CatalogPartLocalControlGroupID;
          this.CompatibilityEntryID = source.CompatibilityEntryID;
        return this; 
        }

        public CompatibilityLocalControlGroupEntry()
        {
        }

        public CompatibilityLocalControlGroupEntry Map(Galvinia.Common.DomainObjects.DataObjects.CompatibilityLocalControlGroupEntry source)
        {
        // Null in, null out: the instance is not returned and its fields stay as they were.
        if (source == null) return null; 
        base.AddTypeIDValue(source);
          this.ID = source.ID;
          this.CatalogPartLocalControlGroupID = source.CatalogPartLocalControlGroupID;
          this.CompatibilityEntryID = source.CompatibilityEntryID;
        return this; 
        }

        public Galvinia.Common.DomainObjects.DataObjects.CompatibilityLocalControlGroupEntry Map()
    {
        Galvinia.Common.DomainObjects.DataObjects.CompatibilityLocalControlGroupEntry result = 
          new Galvinia.Common.DomainObjects.DataObjects.CompatibilityLocalControlGroupEntry();
          // Only the two foreign keys go outward; ID is taken in by Copy and Map(source) but not
          // set on the result.
          result.CatalogPartLocalControlGroupID = this.CatalogPartLocalControlGroupID;
          result.CompatibilityEntryID = this.CompatibilityEntryID;
        base.AddTargetToInstanceRepository<CompatibilityLocalControlGroupEntry, Galvinia.Common.DomainObjects.DataObjects.CompatibilityLocalControlGroupEntry>(result); 
        return result; 
        }
        public int ID { get; set; }
        public int CatalogPartLocalControlGroupID { get; set; }
        public int CompatibilityEntryID { get; set; }
    }
}
