/*
 * Event data that pairs an entity's ID, passed to the EntityEventArgs base, with the validation
 * result for it; only subclasses can replace the result.
 */
using System;
using Galvinia.Common.DomainObjects.DataHelpers;
using Ddi = Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.BizLib.EntityValidation
{
    public class EntityValidatedEventArgs : EntityEventArgs
    {
        public Ddi::IValidationResult ValidationResult { get; protected set; }

        public EntityValidatedEventArgs(Guid entityID, Ddi::IValidationResult validationResult) 
            : base(entityID)
        {
            this.ValidationResult = validationResult;
        }
    }
}
