/*
 * Copies a domain circuit reference into the API transfer object after passing the source to
 * AddTypeIDValue: its own key, circuit key, reference number and change-tracking flags.
 */
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CircuitReferenceMapper : CircuitReference
    {
        public CircuitReferenceMapper() : base()
        {

        }

        public CircuitReferenceMapper(ICircuitReference source)
        {
            // Null input leaves every property at its default.
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.CircuitReferenceID = source.CircuitReferenceID;
            this.CircuitID = source.CircuitID;
            this.ReferenceNumber = source.ReferenceNumber;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }

    }
}
