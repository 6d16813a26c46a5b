/*
 * Copies a TClass compatibility link, its ID, the TClass ID and the electrical standards class ID,
 * into a concrete object.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class TClassCompatibilityMapper : TClassCompatibility
    {
        public TClassCompatibilityMapper()  { }
        public TClassCompatibilityMapper(ITClassCompatibility source)
        {
            // Null input leaves all three IDs at their defaults.
            if (source == null) return;

            TClassCompatibilityID = source.TClassCompatibilityID;
            TClassID = source.TClassID;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
        }
     }
}
