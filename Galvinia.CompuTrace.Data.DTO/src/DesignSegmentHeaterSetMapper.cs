/*
 * Copies an IDesignSegmentHeaterSet link into its DTO, and this link joins one design segment to
 * one heater set. The copied values are the two foreign IDs, the link's own ID and the
 * change-tracking flags. DesignHeaterSetMapper and DesignSegmentMapper both produce these links.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    public class DesignSegmentHeaterSetMapper : DesignSegmentHeaterSet
    {
        public DesignSegmentHeaterSetMapper() : base() { }
        public DesignSegmentHeaterSetMapper(Galvinia.CompuTrace.Domain.Interface.IDesignSegmentHeaterSet source) : this()
        {
            if (source != null)
            {
                this.AddTypeIDValue(source);
                this.DesignSegmentHeaterSetID = source.DesignSegmentHeaterSetID;
                this.DesignSegmentID = source.DesignSegmentID;
                this.DesignHeaterSetID = source.DesignHeaterSetID;
                // The flags are copied so that a deleted or new link keeps that state in the DTO.
                this.IsDirty = source.IsDirty;
                this.IsSelfDirty = source.IsSelfDirty;
                this.IsDeleted = source.IsDeleted;
                this.IsNew = source.IsNew;
            }
        }
    }
}
