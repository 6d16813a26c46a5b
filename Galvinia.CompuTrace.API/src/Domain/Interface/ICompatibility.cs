/*
 * Declares a settable compatibility row joining integer IDs for a compatibility type, a
 * temperature control type, a cable family, a compatibility entry and an electrical standards
 * agency. It also holds an IsDefault flag and new, dirty, deleted and reference flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICompatibility
    {
        #region [ Properties ]
        /// <summary>
        /// ID and CompatibilityID are both int, and nothing here ties their values together.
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
        int CompatibilityID { get; set; }
        int CompatibilityTypeID { get; set; }
        int TemperatureControlTypeID { get; set; }
        int CableFamilyID { get; set; }
        int CompatibilityEntryID { get; set; }
        bool IsDefault { get; set; }
        int ElectricalStandardsAgencyID { get; set; }
        #endregion

        #region [ Objects ]
        /// <summary>
        /// Only the compatibility type and entry have DTO references. The other three IDs stand
        /// alone.
        /// </summary>
        Galvinia.CompuTrace.API.DTO.CompatibilityType CompatibilityType { get; set; }
        Galvinia.CompuTrace.API.DTO.CompatibilityEntry CompatibilityEntry { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        #endregion

    }
}
