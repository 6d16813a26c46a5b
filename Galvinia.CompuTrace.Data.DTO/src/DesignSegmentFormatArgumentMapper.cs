/*
 * Copies an IDesignSegmentFormatArgument into its DTO. The copied values are the owning
 * DesignSegmentID, the argument value, its FormatPosition and the change-tracking flags. A null
 * source leaves the default-constructed object, and DesignSegmentMapper builds these objects for a
 * segment's format arguments.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    public class DesignSegmentFormatArgumentMapper : DesignSegmentFormatArgument
    {
        public DesignSegmentFormatArgumentMapper() : base() { }
        public DesignSegmentFormatArgumentMapper(Galvinia.CompuTrace.Domain.Interface.IDesignSegmentFormatArgument source) : this()
        {
            if (source != null)
            {
                this.AddTypeIDValue(source);
                this.DesignSegmentFormatArgumentID = source.DesignSegmentFormatArgumentID;
                this.DesignSegmentID = source.DesignSegmentID;
                // The position is copied as it stands, and no reordering or renumbering happens
                // here.
                this.FormatPosition = source.FormatPosition;
                this.FormatArgument = source.FormatArgument;
                this.IsDirty = source.IsDirty;
                this.IsSelfDirty = source.IsSelfDirty;
                this.IsDeleted = source.IsDeleted;
                this.IsNew = source.IsNew;
            }


        }

    }
}
