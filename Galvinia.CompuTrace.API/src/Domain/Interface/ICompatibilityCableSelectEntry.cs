/*
 * Declares a settable entry that links a compatibility entry to a catalog part and a cable by
 * integer IDs. It also has a CatalogPart DTO reference and new, dirty, deleted and reference
 * flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICompatibilityCableSelectEntry
    {
        #region [ Properties ]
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
        int CompatibilityCableSelectEntryID { get; set; }
        int CompatibilityEntryID { get; set; }
        /// <summary>
        /// CatalogPartID has a matching CatalogPart reference below. CableID and
        /// CompatibilityEntryID have none.
        /// </summary>
        int CatalogPartID { get; set; }
        int CableID { get; set; }
        #endregion

        #region [ Objects ]
        Galvinia.CompuTrace.API.DTO.CatalogPart CatalogPart { get; set; }
        /// <summary>
        /// Marked for Newtonsoft.Json to skip.
        /// </summary>
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        #endregion

    }
}
