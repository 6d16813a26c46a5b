/*
 * Declares a settable link between a circuit and a user, both by Guid. It also holds server and
 * client revision Guids, a server revision date, a binary hash and a conflict flag, and each of
 * these may be null.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICircuitOwner
    {
        #region [ Properties ]
        System.Guid CircuitID { get; set; }
        System.Guid UserID { get; set; }
        System.Nullable<System.Guid> ServerRevision { get; set; }
        System.Nullable<System.DateTime> ServerRevisionDate { get; set; }
        /// <summary>
        /// System.Data.Linq.Binary is an immutable wrapper around a byte array from LINQ to SQL.
        /// </summary>
        System.Data.Linq.Binary HashValue { get; set; }
        System.Nullable<System.Guid> ClientRevision { get; set; }
        System.Nullable<bool> IsConflict { get; set; }
        System.Guid ID { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        #endregion

        #region [ Objects ]
        Galvinia.CompuTrace.API.DTO.User User { get; set; }
        /// <summary>
        /// Circuit, OwnedEntity and the validation result are all marked for Newtonsoft.Json to
        /// skip. User carries no such mark.
        /// </summary>
        [JsonIgnore]
        Galvinia.CompuTrace.API.DTO.Circuit Circuit { get; set; }
        [JsonIgnore]
        IOwnedEntity OwnedEntity { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        #endregion

    }
}
