/*
 * Maps a voltage selection row, a Voltage value tied to a catalog part and a compatibility entry,
 * between the API and data layers. Inbound, Copy and Map(source) take all four integers and return
 * this. Outbound, Map() builds a new data object, sets three of them and registers it with the
 * base instance repository.
 */
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CompatibilityVoltageSelectEntry : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.ICompatibilityVoltageSelectEntry
    {
        public CompatibilityVoltageSelectEntry Copy(Galvinia.Common.DomainObjects.DataObjects.CompatibilityVoltageSelectEntry source)
        {
        if (source == null) return null; 
        base.CopyTypeIDValue(source);
          this.ID = source.ID;
          this.Voltage = source.Voltage;
          this.CatalogPartID = source.CatalogPartID;
          this.CompatibilityEntryID = source.CompatibilityEntryID;
        return this; 
        }

        public CompatibilityVoltageSelectEntry()
        {
        }

        public CompatibilityVoltageSelectEntry Map(Galvinia.Common.DomainObjects.DataObjects.CompatibilityVoltageSelectEntry source)
        {
        // Returning null here means the caller must check the result; the receiving instance is
        // not handed back.
        if (source == null) return null; 
        base.AddTypeIDValue(source);
          this.ID = source.ID;
          this.Voltage = source.Voltage;
          this.CatalogPartID = source.CatalogPartID;
          this.CompatibilityEntryID = source.CompatibilityEntryID;
        return this; 
        }

        public Galvinia.Common.DomainObjects.DataObjects.CompatibilityVoltageSelectEntry Map()
    {
        Galvinia.Common.DomainObjects.DataObjects.CompatibilityVoltageSelectEntry result = 
          new Galvinia.Common.DomainObjects.DataObjects.CompatibilityVoltageSelectEntry();
          // ID is not carried outward. Voltage is copied as a plain int with no range check, so
          // any value, including zero or a negative number, passes through.
          result.CatalogPartID = this.CatalogPartID;
          result.CompatibilityEntryID = this.CompatibilityEntryID;
          result.Voltage = this.Voltage;
        base.AddTargetToInstanceRepository<CompatibilityVoltageSelectEntry, Galvinia.Common.DomainObjects.DataObjects.CompatibilityVoltageSelectEntry>(result); 
        return result; 
        }
        public int ID { get; set; }
        public int Voltage { get; set; }
        public int CatalogPartID { get; set; }
        public int CompatibilityEntryID { get; set; }
    }
}
