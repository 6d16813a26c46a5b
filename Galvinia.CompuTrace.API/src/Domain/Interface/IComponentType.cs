/*
 * Declares a settable lookup for component types: an integer key, name, description and
 * configuration text, and an optional cable-connections-per-pass count. It also holds an
 * e_ComponentType enum value and new, dirty, deleted and reference flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IComponentType
    {
        #region [ Properties ]
        int ComponentTypeID { get; set; }
        string ComponentConfiguration { get; set; }
        /// <summary>
        /// Nullable, so a type may declare no per-pass count. IComponent has its own nullable
        /// AreKitsPerCablePass flag.
        /// </summary>
        System.Nullable<int> CableConnectionsPerCablePass { get; set; }
        string ComponentTypeName { get; set; }
        string ComponentTypeDescription { get; set; }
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
        Galvinia.Common.Base.e_ComponentType EnumValue { get; set; }
        #endregion

        #region [ Objects ]
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        #endregion

    }
}
