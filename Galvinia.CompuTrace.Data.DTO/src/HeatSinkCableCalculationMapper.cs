/*
 * Copies a heat sink cable calculation's ID, description and change-tracking flags from its
 * interface into a concrete object.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class HeatSinkCableCalculationMapper : HeatSinkCableCalculation
    {
        public HeatSinkCableCalculationMapper()  { }
        public HeatSinkCableCalculationMapper(IHeatSinkCableCalculation source)
        {
            if (source == null) return;

            HeatSinkCableCalculationID = source.HeatSinkCableCalculationID;
            Description = source.Description;
            // The state flags are carried over unchanged, so the copy keeps the source's dirty,
            // deleted and new status.
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
     }
}
