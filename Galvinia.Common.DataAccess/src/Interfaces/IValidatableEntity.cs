/*
 * An entity that keeps its last validation result and raises an event when it changes.
 */
using System;
        
namespace Galvinia.Common.DataAccess.Interfaces
{
    public interface IValidatableEntity
    {
        IValidationResult LastValidationResult { get; set; }
        event EventHandler LastValidationResultChanged;
    }
}
