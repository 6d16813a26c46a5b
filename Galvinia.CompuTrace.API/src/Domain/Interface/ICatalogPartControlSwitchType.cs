/*
 * Describes a named switch type lookup record with an int ID, a separate
 * CatalogPartControlSwitchTypeID and the change-tracking flags. It has no navigation members.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICatalogPartControlSwitchType
    {
        int CatalogPartControlSwitchTypeID { get; set; }
        string SwitchTypeName { get; set; }
        int ID { get; set; }
        Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        /// <summary>
        /// JsonIgnore keeps the validation result out of serialized output.
        /// </summary>
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
