/*
 * Declares the settable shape of a suggested-solution record, with an int key and its text plus
 * the common status flags and Guids repeated on every interface here. It has only properties, so
 * no call order applies.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public interface IDesignErrorSuggestedSolution
  {
    int DesignErrorSuggestedSolutionID { get; set; }
    string DesignErrorSuggestedSolutionText { get; set; }
    Guid InstanceID { get; set; }
    bool IsNew { get; set; }
    bool IsSelfDirty { get; set; }
    bool IsDirty { get; set; }
    bool PropertyChangeEventsEnabled { get; set; }
    bool IsDeleted { get; set; }
    Guid CorrelationID { get; set; }
    bool IsReference { get; set; }
    bool IsReferenceDto { get; set; }
    /// <summary>
    /// Json.NET leaves the last validation result out of serialized data.
    /// </summary>
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
