/*
 * Copies a heat sink type's ID, name and change-tracking flags from its interface into a concrete
 * object.
 */
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class HeatSinkTypeMapper : HeatSinkType
    {
        public HeatSinkTypeMapper()  { }
        public HeatSinkTypeMapper(IHeatSinkType source)
        {
            // A null source leaves the name unset and all flags at their defaults.
            if (source == null) return;

            HeatSinkTypeID = source.HeatSinkTypeID;
            HeatSinkTypeName = source.HeatSinkTypeName;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
     }
}
