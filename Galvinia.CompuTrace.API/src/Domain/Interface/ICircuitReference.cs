/*
 * Declares a settable reference-number record keyed by Guid and tied to a circuit through both
 * CircuitID and a Circuit DTO. It also carries a ProjectCircuitStatus reference and new, dirty,
 * deleted and reference flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICircuitReference
    {
        #region [ Properties ]
        string ReferenceNumber { get; set; }
        System.Guid CircuitID { get; set; }
        /// <summary>
        /// CircuitReferenceID and ID are both Guids, and nothing here ties their values together.
        /// </summary>
        System.Guid CircuitReferenceID { get; set; }
        System.Guid ID { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        #endregion

        #region [ Objects ]
        /// <summary>
        /// Circuit and CircuitStatus are not marked for JSON skipping, unlike LastValidationResult.
        /// </summary>
        Galvinia.CompuTrace.API.DTO.Circuit Circuit { get; set; }
        Galvinia.CompuTrace.API.DTO.ProjectCircuitStatus CircuitStatus { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        #endregion

    }
}
