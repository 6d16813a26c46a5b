/*
 * Exposes the inherited insulation-dimension ID and insulation type under non-pipe-touching names.
 * Both properties read and write the same base-class storage.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.API.DTO
{
    public class NonPipeTouchingInsulationDimension: InsulationDimension
    {
        public Guid NonPipeTouchingInsulationDimensionID {
            get => InsulationDimensionID;
            set => InsulationDimensionID = value;
        }

        public NonPipeTouchingInsulationType NonPipeTouchingInsulationType
        {
            // The getter casts the stored base value. A null value gives null. Any object that is
            // not a NonPipeTouchingInsulationType throws InvalidCastException.
            get => (NonPipeTouchingInsulationType)InsulationType;
            set => InsulationType = value;
        }
    }
}
