/*
 * Fills the reference drawing type DTO from its domain interface: the ID, the singular and plural
 * names, the visibility flag and the change-tracking flags.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CircuitReferenceDrawingTypeMapper : CircuitReferenceDrawingType
    {
        public CircuitReferenceDrawingTypeMapper()
        {
        }

        public CircuitReferenceDrawingTypeMapper(ICircuitReferenceDrawingType source)
        {
            // When the input is null, every property keeps its base default.
            if (source == null) return;
            CircuitReferenceDrawingTypeID = source.CircuitReferenceDrawingTypeID;
            ReferenceDrawingTypeName = source.ReferenceDrawingTypeName;
            ReferenceDrawingTypeNamePlural = source.ReferenceDrawingTypeNamePlural;
            // The visibility flag is copied unchanged. No filtering happens here.
            IsVisible = source.IsVisible;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
