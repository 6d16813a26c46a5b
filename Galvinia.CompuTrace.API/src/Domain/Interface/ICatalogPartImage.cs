/*
 * Describes a stored catalog image: a name plus raw data held as System.Data.Linq.Binary. It
 * carries the change-tracking flags but has no plain ID member.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICatalogPartImage
    {
        int CatalogPartImageID { get; set; }
        string ImageName { get; set; }
        /// <summary>
        /// System.Data.Linq.Binary is an immutable byte wrapper, so changing the image means
        /// assigning a new Binary rather than editing bytes in place.
        /// </summary>
        System.Data.Linq.Binary ImageData { get; set; }
        Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
