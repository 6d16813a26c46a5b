/*
 * Copies an ISegmentReference into its DTO, using the owning SegmentID, the ReferenceNumber, the
 * reference's own ID and the change-tracking flags. A null source leaves the default-constructed
 * object.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    public class SegmentReferenceMapper : SegmentReference
    {
        public SegmentReferenceMapper() : base() { }
        public SegmentReferenceMapper(Galvinia.CompuTrace.Domain.Interface.ISegmentReference source) : this()
        {
            if (source != null)
            {
                this.AddTypeIDValue(source);
                this.SegmentReferenceID = source.SegmentReferenceID;
                this.SegmentID = source.SegmentID;
                this.ReferenceNumber = source.ReferenceNumber;
                // The flags are copied so that the DTO keeps the reference's new, dirty and
                // deleted status.
                this.IsDirty = source.IsDirty;
                this.IsSelfDirty = source.IsSelfDirty;
                this.IsDeleted = source.IsDeleted;
                this.IsNew = source.IsNew;
            }
        }

    }
}
