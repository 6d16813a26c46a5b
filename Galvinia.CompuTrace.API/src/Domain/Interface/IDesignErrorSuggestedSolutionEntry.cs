/*
 * Declares the settable shape of an entry that joins a design error to a suggested solution. It
 * carries both int keys, its own key, an Order value, the linked DTO objects and the common status
 * flags.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public interface IDesignErrorSuggestedSolutionEntry
  {
    int DesignErrorID { get; set; }
    int DesignErrorSuggestedSolutionID { get; set; }
    int DesignErrorSuggestedSolutionEntryID { get; set; }
    int Order { get; set; }
    bool IsParallelHeater { get; set; }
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
    /// The int keys above and these two DTO references can each be set on their own, so nothing in
    /// this contract keeps a key and its linked object in step.
    /// </summary>
    Galvinia.CompuTrace.API.DTO.DesignError DesignError { get; set; }
    Galvinia.CompuTrace.API.DTO.DesignErrorSuggestedSolution DesignErrorSuggestedSolution { get; set; }
    [JsonIgnore]
    IValidationResult LastValidationResult { get; set; }
  }
}
