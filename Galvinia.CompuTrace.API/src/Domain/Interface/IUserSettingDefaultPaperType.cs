/*
 * A lookup entry for a default paper type, with an integer ID and a name, referenced by
 * IUserSetting through UserSettingDefaultPaperTypeID, plus the shared IsNew, IsDirty and IsDeleted
 * state flags.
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
    public interface IUserSettingDefaultPaperType
    {
        int UserSettingDefaultPaperTypeID { get; set; }
        string UserSettingDefaultPaperTypeName { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        /// <summary>
        /// JsonIgnore keeps the last validation result out of JSON written or read by
        /// Newtonsoft.Json.
        /// </summary>
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
