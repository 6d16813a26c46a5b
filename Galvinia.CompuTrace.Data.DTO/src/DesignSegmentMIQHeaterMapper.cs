/*
 * Copies an IDesignSegmentMIQHeater link into its DTO, and this link joins a design segment to an
 * MIQ heater. The copied values are both IDs, the link's own ID and the change-tracking flags.
 * DesignMIQHeaterMapper and DesignSegmentMapper both create these.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    public class DesignSegmentMIQHeaterMapper : DesignSegmentMIQHeater
    {
        public DesignSegmentMIQHeaterMapper() : base() { }
        public DesignSegmentMIQHeaterMapper(Galvinia.CompuTrace.Domain.Interface.IDesignSegmentMIQHeater source) : this()
        {
            if (source != null)
            {
                this.AddTypeIDValue(source);
                this.DesignSegmentMIQHeaterID = source.DesignSegmentMIQHeaterID;
                this.DesignMIQHeaterID = source.DesignMIQHeaterID;
                this.DesignSegmentID = source.DesignSegmentID;
                // The state flags keep the domain link's new, dirty and deleted status with the
                // DTO.
                this.IsDirty = source.IsDirty;
                this.IsSelfDirty = source.IsSelfDirty;
                this.IsDeleted = source.IsDeleted;
                this.IsNew = source.IsNew;
            }
        }

    }
}
