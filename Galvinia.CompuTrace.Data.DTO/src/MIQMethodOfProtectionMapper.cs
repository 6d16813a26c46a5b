/*
 * Copies a method-of-protection option's ID, type and change-tracking flags from the domain
 * interface into the DTO.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class MIQMethodOfProtectionMapper : MIQMethodOfProtection
    {
        public MIQMethodOfProtectionMapper()
        {
        }

        public MIQMethodOfProtectionMapper(IMIQMethodOfProtection source)
        {
            // A null input returns before any copy is made.
            if (source == null) return;
            MIQMethodOfProtectionID = source.MIQMethodOfProtectionID;
            MethodOfProtectionType = source.MethodOfProtectionType;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
