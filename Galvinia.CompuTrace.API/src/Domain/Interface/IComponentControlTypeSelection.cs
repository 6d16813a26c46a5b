/*
 * Declares a settable lookup for component control type selections: an integer key, a name and an
 * e_ComponentControlTypeSelection enum value. It also holds an optional link to a catalog part
 * control type, by nullable ID and DTO, and new, dirty, deleted and reference flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IComponentControlTypeSelection
    {
        #region [ Properties ]
        /// <summary>
        /// Nullable, so a selection may have no catalog part control type.
        /// </summary>
        System.Nullable<int> CatalogPartControlTypeID { get; set; }
        int ComponentControlTypeSelectionID { get; set; }
        string ControlTypeSelectionName { get; set; }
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
        Galvinia.Common.Base.e_ComponentControlTypeSelection EnumValue { get; set; }
        #endregion

        #region [ Objects ]
        Galvinia.CompuTrace.API.DTO.CatalogPartControlType CatalogPartControlType { get; set; }
        /// <summary>
        /// Marked for Newtonsoft.Json to skip.
        /// </summary>
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        #endregion

    }
}
