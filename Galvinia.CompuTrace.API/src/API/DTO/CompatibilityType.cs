/*
 * Carries a compatibility type, with its name and ExcelSheetName, between the API and the shared
 * data object. Copy and Map(source) overwrite all four properties from the source and return this
 * for chaining. Map() is the reverse: it builds a new data object and hands it to the base
 * instance repository.
 */
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.API.DTO
{
    public class CompatibilityType : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.ICompatibilityType
    {
        public CompatibilityType Copy(Galvinia.Common.DomainObjects.DataObjects.CompatibilityType source)
        {
        // This guard stops the base call and the property reads from dereferencing null; the
        // method returns null instead and leaves this untouched.
        if (source == null) return null; 
        base.CopyTypeIDValue(source);
          this.ID = source.ID;
          this.CompatibilityTypeID = source.CompatibilityTypeID;
          this.CompatibilityTypeName = source.CompatibilityTypeName;
          this.ExcelSheetName = source.ExcelSheetName;
        return this; 
        }

        public CompatibilityType()
        {
        }

        public CompatibilityType Map(Galvinia.Common.DomainObjects.DataObjects.CompatibilityType source)
        {
        if (source == null) return null; 
        base.AddTypeIDValue(source);
          this.ID = source.ID;
          this.CompatibilityTypeID = source.CompatibilityTypeID;
          this.CompatibilityTypeName = source.CompatibilityTypeName;
          this.ExcelSheetName = source.ExcelSheetName;
        return this; 
        }

        public Galvinia.Common.DomainObjects.DataObjects.CompatibilityType Map()
    {
        Galvinia.Common.DomainObjects.DataObjects.CompatibilityType result = 
          new Galvinia.Common.DomainObjects.DataObjects.CompatibilityType();
          // Three of the four properties are written and ID is left unset, so a round trip through
          // Map(source) and then Map() keeps CompatibilityTypeID but not ID.
          result.CompatibilityTypeID = this.CompatibilityTypeID;
          result.CompatibilityTypeName = this.CompatibilityTypeName;
          result.ExcelSheetName = this.ExcelSheetName;
        base.AddTargetToInstanceRepository<CompatibilityType, Galvinia.Common.DomainObjects.DataObjects.CompatibilityType>(result); 
        return result; 
        }
        public int ID { get; set; }
        public int CompatibilityTypeID { get; set; }
        public string CompatibilityTypeName { get; set; }
        public string ExcelSheetName { get; set; }
    }
}
