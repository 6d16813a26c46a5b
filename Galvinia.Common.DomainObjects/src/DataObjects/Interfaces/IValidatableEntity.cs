/*
 * Holds a settable last validation result plus an event for announcing its changes.
 */
using System;

namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    public interface IValidatableEntity
    {
        IValidationResult LastValidationResult { get; set; }
        event EventHandler LastValidationResultChanged;
    }
}
