/*
 * Renames the inherited InsulationTypeID as PipeTouchingInsulationTypeID, so both names read and
 * write one value.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.API.DTO
{
    public class PipeTouchingInsulationType: InsulationType
    {
        public Guid PipeTouchingInsulationTypeID {
            get => InsulationTypeID;
            set => InsulationTypeID = value;
        }
    }
}
