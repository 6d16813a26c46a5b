/*
 * Declares a settable circuit configuration record: an integer key and name, a three-phase flag, a
 * matching e_CircuitConfiguration enum value, and flags for new, dirty, deleted and reference
 * state.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICircuitConfiguration
    {
        #region [ Properties ]
        bool IsThreePhase { get; set; }
        int CircuitConfigurationID { get; set; }
        string CircuitConfigurationName { get; set; }
        /// <summary>
        /// Typed int, like CircuitConfigurationID, rather than Guid.
        /// </summary>
        int ID { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        Galvinia.Common.Base.e_CircuitConfiguration EnumValue { get; set; }
        #endregion

        #region [ Objects ]
        /// <summary>
        /// Marked for Newtonsoft.Json to skip when serializing.
        /// </summary>
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        #endregion

    }
}
