/*
 * Copies a cable part to TClass compatibility link from its interface into a concrete object,
 * carrying the link ID and both referenced IDs.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CablePartTClassCompatibilityMapper : CablePartTClassCompatibility
    {
        public CablePartTClassCompatibilityMapper()  { }
        public CablePartTClassCompatibilityMapper(ICablePartTClassCompatibility source)
        {
            // A null source returns an object whose three IDs keep their defaults.
            if (source == null) return;

            CablePartTClassCompatibilityID = source.CablePartTClassCompatibilityID;
            CablePartID = source.CablePartID;
            TClassCompatibilityID = source.TClassCompatibilityID;
        }
     }
}
