/*
 * Exposes the inherited insulation-dimension ID and insulation type under pipe-touching names.
 * Both properties read and write the same base-class storage.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.API.DTO
{
    public class PipeTouchingInsulationDimension: InsulationDimension
    {
        public Guid PipeTouchingInsulationDimensionID {
            get => InsulationDimensionID;
            set => InsulationDimensionID = value;
        }

        public PipeTouchingInsulationType PipeTouchingInsulationType
        {
            // The getter casts the stored base value. A null value gives null. Any object that is
            // not a PipeTouchingInsulationType throws InvalidCastException.
            get => (PipeTouchingInsulationType)InsulationType;
            set => InsulationType = value;
        }
    }
}
