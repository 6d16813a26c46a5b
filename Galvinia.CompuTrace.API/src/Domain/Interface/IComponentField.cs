/*
 * Declares a settable lookup for component fields: an integer key, a display name, a field type
 * string, an e_ComponentFieldType enum value, and new, dirty, deleted and reference flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IComponentField
    {
        #region [ Properties ]
        string DisplayName { get; set; }
        int ComponentFieldID { get; set; }
        /// <summary>
        /// A string, declared alongside the e_ComponentFieldType EnumValue.
        /// </summary>
        string ComponentFieldType { get; set; }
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
        Galvinia.Common.Base.e_ComponentFieldType EnumValue { get; set; }
        #endregion

        #region [ Objects ]
        /// <summary>
        /// Marked for Newtonsoft.Json to skip.
        /// </summary>
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        #endregion

    }
}
