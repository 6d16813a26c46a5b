/*
 * Copies a compatibility record from its interface into a concrete object, and is the element
 * mapper ElectricalStandardsAgencyMapper applies to each entry in an agency's Compatibilities.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CompatibilityMapper : Compatibility
    {
        public CompatibilityMapper()  { }
        public CompatibilityMapper(ICompatibility source)
        {
            // A null source gives an object whose IDs and IsDefault flag keep their defaults.
            if (source == null) return;

            CompatibilityID = source.CompatibilityID;
            CompatibilityTypeID = source.CompatibilityTypeID;
            TemperatureControlTypeID = source.TemperatureControlTypeID;
            CableFamilyID = source.CableFamilyID;
            CompatibilityEntryID = source.CompatibilityEntryID;
            IsDefault = source.IsDefault;
            ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
        }
     }
}
