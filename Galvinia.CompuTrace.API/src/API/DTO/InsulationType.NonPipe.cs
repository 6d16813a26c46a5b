/*
 * Renames the inherited InsulationTypeID as NonPipeTouchingInsulationTypeID, so both names read
 * and write one value.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.API.DTO
{
    public class NonPipeTouchingInsulationType: InsulationType
    {
        public Guid NonPipeTouchingInsulationTypeID{
            get => InsulationTypeID;
            set => InsulationTypeID = value;
        }
    }
}
