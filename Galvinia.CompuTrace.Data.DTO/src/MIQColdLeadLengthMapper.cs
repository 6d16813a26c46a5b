/*
 * Copies a cold lead length option into the DTO: its ID, the length, the metric flag, the default
 * flag and the change-tracking flags.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class MIQColdLeadLengthMapper : MIQColdLeadLength
    {
        public MIQColdLeadLengthMapper()
        {
        }

        public MIQColdLeadLengthMapper(IMIQColdLeadLength source)
        {
            if (source == null) return;
            MIQColdLeadLengthID = source.MIQColdLeadLengthID;
            // The length is copied without any unit conversion. IsMetric travels with it.
            Length = source.Length;
            IsMetric = source.IsMetric;
            IsDefault = source.IsDefault;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
