/*
 * Copies a default MIQ specification, with its cold lead, gland, quick disconnect and protection
 * settings and its change-tracking flags, into a concrete object.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class DefaultMIQSpecificationMapper : DefaultMIQSpecification
    {
        public DefaultMIQSpecificationMapper()  { }
        public DefaultMIQSpecificationMapper(IDefaultMIQSpecification source)
        {
            // Returning here also skips AddTypeIDValue, so a null source leaves a bare default
            // object.
            if (source == null) return;

            // The whole source is handed to the base AddTypeIDValue before any field is copied.
            AddTypeIDValue(source);
            DefaultMIQSpecificationID = source.DefaultMIQSpecificationID;
            MIQColdLeadSizeID = source.MIQColdLeadSizeID;
            IsLaserWeld = source.IsLaserWeld;
            IsPullingEye = source.IsPullingEye;
            IsReverseGland = source.IsReverseGland;
            IsGlandThreadTypeMetric = source.IsGlandThreadTypeMetric;
            MIQQuickDisconnectID = source.MIQQuickDisconnectID;
            IsAttachmentMethodTieWire = source.IsAttachmentMethodTieWire;
            Notes = source.Notes;
            MIQMethodOfProtectionID = source.MIQMethodOfProtectionID;
            ColdLeadLength = source.ColdLeadLength;
            IsColdLeadLengthMetric = source.IsColdLeadLengthMetric;
            IsColdLeadLengthCustom = source.IsColdLeadLengthCustom;
            // The four state flags are copied as they are rather than reset, so the new object
            // reports the same dirty, deleted and new status as its source.
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
     }
}
