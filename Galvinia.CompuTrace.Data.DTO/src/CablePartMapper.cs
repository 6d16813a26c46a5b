/*
 * Converts a domain cable part into the CablePart DTO. It copies the IDs, the part number and the
 * change-tracking flags, then wraps each CablePartTClassCompatibilities entry in its own mapper.
 */
using System.Linq;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CablePartMapper : CablePart
    {
        public CablePartMapper()
        {
        }

        public CablePartMapper(ICablePart source)
        {
            if (source == null) return;
            CablePartID = source.CablePartID;
            CableFamilyCertificationID = source.CableFamilyCertificationID;
            CableID = source.CableID;
            PartNumber = source.PartNumber;
            // All four state flags are copied unchanged, so the DTO keeps the source's dirty,
            // deleted and new status.
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
            // A null collection here gives a null argument, not an empty sequence.
            AddRangeToList(source?.CablePartTClassCompatibilities?.Select(src => new CablePartTClassCompatibilityMapper(src)), CablePartTClassCompatibilities);
        }
    }
}
