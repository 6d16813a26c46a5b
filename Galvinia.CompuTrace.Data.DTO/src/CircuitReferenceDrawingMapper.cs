/*
 * Builds a data-layer CircuitReferenceDrawing from an ICircuitReferenceDrawing by assigning the
 * drawing number, type, revision, received value, circuit and project IDs, and the change-tracking
 * flags. CircuitMapper builds one of these for each drawing of a circuit.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CircuitReferenceDrawingMapper : CircuitReferenceDrawing
    {
        public CircuitReferenceDrawingMapper()
        {
        }

        public CircuitReferenceDrawingMapper(ICircuitReferenceDrawing source)
        {
            if (source == null)
            {
                // With no source, the drawing keeps its default values and AddTypeIDValue is not
                // called.
                return;
            }

            AddTypeIDValue(source);
            CircuitReferenceDrawingID = source.CircuitReferenceDrawingID;
            CircuitID = source.CircuitID;
            Number = source.Number;
            CircuitReferenceDrawingTypeID = source.CircuitReferenceDrawingTypeID;
            UserReferenceDrawingType = source.UserReferenceDrawingType;
            Revision = source.Revision;
            Received = source.Received;
            ProjectID = source.ProjectID;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
