/*
 * Records which user owns an external load circuit, keyed by both Guids. Alongside the keys it
 * carries revision data: optional server and client revision Guids, a server revision date, a
 * Binary hash value and a nullable IsConflict flag.
 */
using System;
using System.Data.Linq;
using Galvinia.Common.DomainObjects;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;
namespace Galvinia.CompuTrace.Domain.Interface
{
    public partial interface IExternalLoadCircuitOwner
    {
        Guid ExternalLoadCircuitID { get; set; }
        Guid UserID { get; set; }
        Guid? ServerRevision { get; set; }
        DateTime? ServerRevisionDate { get; set; }
        /// <summary>
        /// System.Data.Linq.Binary is the LINQ to SQL wrapper type for a byte-array column.
        /// </summary>
        System.Data.Linq.Binary HashValue { get; set; }
        Guid? ClientRevision { get; set; }
        bool? IsConflict { get; set; }
        
        Guid ID { get; set; }
        Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
		Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        User User { get; set; }
        
        /// <summary>
        /// Both the circuit back-reference and its OwnedEntity view are left out of JSON, so an
        /// owner serializes with its User but without its circuit.
        /// </summary>
        [JsonIgnore()]
   		ExternalLoadCircuit ExternalLoadCircuit { get; set; }
        
        [JsonIgnore()]
   		IOwnedEntity OwnedEntity { get; set; }
        
        [JsonIgnore()]
   		IValidationResult LastValidationResult { get; set; }
    }
}
