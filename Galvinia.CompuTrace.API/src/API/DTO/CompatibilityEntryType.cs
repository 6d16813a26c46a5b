/*
 * Converts an entry-type record between this API shape and the Galvinia.Common data object, in
 * both directions. Copy and Map(source) fill this instance from a data object and differ only in
 * the base call they make first (CopyTypeIDValue versus AddTypeIDValue). Map() goes the other way:
 * it builds a fresh data object and registers it with the base instance repository.
 */
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CompatibilityEntryType : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.ICompatibilityEntryType
    {
        public CompatibilityEntryType Copy(Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntryType source)
        {
        // A null source yields null rather than this, so a caller chaining new
        // CompatibilityEntryType().Copy(null) gets null back and the new instance is discarded.
        if (source == null) return null; 
        base.CopyTypeIDValue(source);
          this.ID = source.ID;
          this.CompatibilityEntryTypeID = source.CompatibilityEntryTypeID;
          this.EntryTypeName = source.EntryTypeName;
        return this; 
        }

        public CompatibilityEntryType()
        {
        }

        public CompatibilityEntryType Map(Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntryType source)
        {
        if (source == null) return null; 
        base.AddTypeIDValue(source);
          this.ID = source.ID;
          this.CompatibilityEntryTypeID = source.CompatibilityEntryTypeID;
          this.EntryTypeName = source.EntryTypeName;
        return this; 
        }

        public Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntryType Map()
    {
        Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntryType result = 
          new Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntryType();
          // ID is read from the source but not written back here; only the two fields below travel
          // to the data object.
          result.CompatibilityEntryTypeID = this.CompatibilityEntryTypeID;
          result.EntryTypeName = this.EntryTypeName;
        base.AddTargetToInstanceRepository<CompatibilityEntryType, Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntryType>(result); 
        return result; 
        }
        public int ID { get; set; }
        public int CompatibilityEntryTypeID { get; set; }
        public string EntryTypeName { get; set; }
    }
}
