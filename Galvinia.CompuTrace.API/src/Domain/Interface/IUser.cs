/*
 * Describes a user account with username, display name, creation and last activity timestamps, a
 * Windows security identifier string, and the user's settings ID and name. It also carries default
 * electrical standards agency and unit objects and the shared IsNew, IsDirty and IsDeleted state
 * flags.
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
    public interface IUser
    {
        System.Guid UserID { get; set; }
        string Username { get; set; }
        string DisplayName { get; set; }
        /// <summary>
        /// Plain DateTime values whose Kind the interface does not fix, so code comparing them must
        /// agree on local or UTC time.
        /// </summary>
        System.DateTime CreatedDate { get; set; }
        System.DateTime LastActivityDate { get; set; }
        string WindowsUserSecurityIdentifier { get; set; }
        int UserSettingsID { get; set; }
        string VisiTraceDefaultFilename { get; set; }
        string UserSettingsName { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        Galvinia.CompuTrace.API.DTO.ElectricalStandardsAgency ElectricalStandardsAgency { get; set; }
        Galvinia.CompuTrace.API.DTO.Unit DefaultUnit { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
