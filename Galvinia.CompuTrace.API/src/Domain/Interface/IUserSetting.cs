/*
 * Holds a user's defaults under a UserSettingsID and username: optional agency and unit IDs, a
 * required paper type ID and a default file name. Each key is paired with its DTO object, and the
 * shared IsNew, IsDirty and IsDeleted state flags are included.
 */
using Newtonsoft.Json;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System;
using System.Data.Linq;
using System.Linq.Expressions;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IUserSetting
    {
        /// <summary>
        /// Nullable, so a user may have no default agency or unit, while the paper type ID always
        /// holds a value.
        /// </summary>
        Nullable<int> DefaultElectricalStandardsAgencyId { get; set; }
        Nullable<int> DefaultUnitID { get; set; }
        int UserSettingDefaultPaperTypeID { get; set; }
        int UserSettingsID { get; set; }
        string Username { get; set; }
        string VisiTraceDefaultFilename { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        Galvinia.CompuTrace.API.DTO.ElectricalStandardsAgency DefaultElectricalStandardsAgency { get; set; }
        Galvinia.CompuTrace.API.DTO.Unit DefaultUnit { get; set; }
        Galvinia.CompuTrace.API.DTO.UserSettingDefaultPaperType UserSettingDefaultPaperType { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
