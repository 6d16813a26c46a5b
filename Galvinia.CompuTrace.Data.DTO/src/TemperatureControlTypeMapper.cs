/*
 * Copies a temperature control type's ID, name, sort order and change-tracking flags from its
 * interface into a concrete object.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class TemperatureControlTypeMapper : TemperatureControlType
    {
        public TemperatureControlTypeMapper()  { }
        public TemperatureControlTypeMapper(ITemperatureControlType source)
        {
            // A null source returns with all fields and flags at their defaults.
            if (source == null) return;

            TemperatureControlTypeID = source.TemperatureControlTypeID;
            TemperatureControlTypeName = source.TemperatureControlTypeName;
            SortOrder = source.SortOrder;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
     }
}
