/*
 * Records which user owns a heat sink, keyed by both Guids. It carries the same revision fields as
 * IExternalLoadCircuitOwner, apart from the IsConflict flag.
 */
using System;
using System.Data.Linq;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;
namespace Galvinia.CompuTrace.Domain.Interface
{
    public partial interface IHeatSinkOwner
    {
        Guid HeatSinkID { get; set; }
        Guid UserID { get; set; }
        Guid? ServerRevision { get; set; }
        DateTime? ServerRevisionDate { get; set; }
        System.Data.Linq.Binary HashValue { get; set; }
        Guid? ClientRevision { get; set; }
        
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
        /// The HeatSink back-reference and its OwnedEntity view are skipped by Newtonsoft.Json, so
        /// writing a heat sink through its HeatSinkOwner does not loop back to the heat sink.
        /// </summary>
        [JsonIgnore()]
   		HeatSink HeatSink { get; set; }
        
        [JsonIgnore()]
   		IOwnedEntity OwnedEntity { get; set; }
        
        [JsonIgnore()]
   		IValidationResult LastValidationResult { get; set; }
    }
}
