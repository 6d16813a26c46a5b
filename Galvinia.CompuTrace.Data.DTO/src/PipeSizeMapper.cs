/*
 * Builds the pipe size DTO from its domain interface. It first calls AddTypeIDValue with the
 * source, then copies the IDs, the nominal and actual diameters, and the change-tracking flags.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class PipeSizeMapper : PipeSize
    {
        public PipeSizeMapper()
        {
        }

        public PipeSizeMapper(IPipeSize source)
        {
            if (source == null) return;
            // This call runs before any field is copied, so if it sets any of the fields assigned
            // below, those assignments overwrite it.
            AddTypeIDValue(source);
            PipeSizeID = source.PipeSizeID;
            PipeTypeID = source.PipeTypeID;
            NominalDiameter = source.NominalDiameter;
            ActualInnerDiameter = source.ActualInnerDiameter;
            ActualOuterDiameter = source.ActualOuterDiameter;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
