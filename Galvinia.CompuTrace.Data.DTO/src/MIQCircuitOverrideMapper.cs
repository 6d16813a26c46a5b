/*
 * Maps a domain MIQ circuit override into its API transfer object after passing the source to
 * AddTypeIDValue. It copies its own and circuit keys, segment length, tag number, cold-lead type,
 * length and size keys, quick-disconnect length and key, and the change-tracking flags.
 */
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class MIQCircuitOverrideMapper : MIQCircuitOverride
    {
        public MIQCircuitOverrideMapper() : base()
        {

        }

        public MIQCircuitOverrideMapper(IMIQCircuitOverride source)
        {
            // On null the constructor returns before AddTypeIDValue, so the object stays at its
            // defaults.
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.MIQCircuitOverrideID = source.MIQCircuitOverrideID;
            this.CircuitID = source.CircuitID;
            this.SegmentLength = source.SegmentLength;
            this.MIQColdLeadType = source.MIQColdLeadType;
            this.TagNumber = source.TagNumber;
            this.MIQColdLeadLengthID = source.MIQColdLeadLengthID;
            this.MIQColdLeadSizeID = source.MIQColdLeadSizeID;
            this.MIQQuickDisconnectLength = source.MIQQuickDisconnectLength;
            this.MIQQuickDisconnectID = source.MIQQuickDisconnectID;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }

    }
}
