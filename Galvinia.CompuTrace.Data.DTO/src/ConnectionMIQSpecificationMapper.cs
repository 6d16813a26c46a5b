/*
 * Copies an IConnectionMIQSpecification domain object into a ConnectionMIQSpecification data
 * object, assigning each field and change flag directly with no conversion. It then maps the usage
 * markings one by one into ConnectionMIQUsageMarkingMapper objects added to the inherited list.
 */
using System.Linq;

using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.CompuTrace.Data;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ConnectionMIQSpecificationMapper : ConnectionMIQSpecification
    {
        public ConnectionMIQSpecificationMapper()
        {
        }

        public ConnectionMIQSpecificationMapper(Domain.Interface.IConnectionMIQSpecification source)
        {
            // A null source returns early with no field set.
            if (source == null)
            {
                return;
            }

            AddTypeIDValue(source);
            ConnectionID = source.ConnectionID;
            MIQColdLeadSizeID = source.MIQColdLeadSizeID;
            IsLaserWeld = source.IsLaserWeld;
            IsPullingEye = source.IsPullingEye;
            IsReverseGland = source.IsReverseGland;
            IsGlandThreadTypeMetric = source.IsGlandThreadTypeMetric;
            MIQQuickDisconnectID = source.MIQQuickDisconnectID;
            IsAttachmentMethodTieWire = source.IsAttachmentMethodTieWire;
            Notes = source.Notes;
            MIQMethodOfProtectionID = source.MIQMethodOfProtectionID;
            // ColdLeadLength is copied without unit conversion, next to the IsColdLeadLengthMetric
            // and IsColdLeadLengthCustom flags.
            ColdLeadLength = source.ColdLeadLength;
            IsColdLeadLengthMetric = source.IsColdLeadLengthMetric;
            IsColdLeadLengthCustom = source.IsColdLeadLengthCustom;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;

            // Each usage marking gets its own mapper, created lazily as AddRangeToList enumerates.
            AddRangeToList(source?.ConnectionMIQUsageMarkings?.Select(src => new ConnectionMIQUsageMarkingMapper(src)), ConnectionMIQUsageMarkings);
        }
    }
}
