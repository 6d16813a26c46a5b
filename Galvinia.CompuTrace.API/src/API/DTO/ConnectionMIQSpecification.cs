/*
 * Moves a connection's MIQ specification between the shared data object and an API DTO, together
 * with its lookup objects, its circuit status and its list of usage markings. Copy and Map(source)
 * are line for line the same apart from their first call, CopyTypeIDValue or AddTypeIDValue. Each
 * rebuilds the markings list, copies every key and scalar, wraps the nested data objects as DTOs
 * and returns this. Map() builds a fresh data object from the option flags, length and notes,
 * registers it with the instance repository, then maps the nested objects and appends the
 * markings. The keys and InstanceID only travel inward, from data object to DTO.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    public class ConnectionMIQSpecification : DomainKeyEntity, IConnectionMIQSpecification
    {
        /// <summary>
        /// Returns null for a null source and leaves this instance unchanged. Otherwise all keys,
        /// option flags, length, notes and nested objects are overwritten, so reusing one instance
        /// does not mix values from two sources in those properties.
        /// </summary>
        public ConnectionMIQSpecification Copy(Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQSpecification source)
        {
            if (source == null)
            {
                return null;
            }

            CopyTypeIDValue(source);

            // The list is replaced with a new empty one before AddToList fills it, so markings
            // held from an earlier Copy or Map call on this instance are not carried over. Without
            // this line, AddToList would receive the old list.
            this.ConnectionMIQUsageMarkings = new List<ConnectionMIQUsageMarking>();

            this.ConnectionID = source.ConnectionID;
            this.MIQColdLeadSizeID = source.MIQColdLeadSizeID;
            this.MIQMethodOfProtectionID = source.MIQMethodOfProtectionID;
            this.MIQQuickDisconnectID = source.MIQQuickDisconnectID;
            this.IsLaserWeld = source.IsLaserWeld;
            this.IsPullingEye = source.IsPullingEye;
            this.IsReverseGland = source.IsReverseGland;
            this.IsGlandThreadTypeMetric = source.IsGlandThreadTypeMetric;
            this.IsAttachmentMethodTieWire = source.IsAttachmentMethodTieWire;
            this.Notes = source.Notes;
            this.ColdLeadLength = source.ColdLeadLength;
            this.IsColdLeadLengthMetric = source.IsColdLeadLengthMetric;
            this.IsColdLeadLengthCustom = source.IsColdLeadLengthCustom;
            // ID and InstanceID are taken from the source here, but Map() does not send either
            // back to a data object.
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            this.MIQColdLeadLength = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadLength, MIQColdLeadLength>(source.MIQColdLeadLength);
            this.MIQColdLeadSize = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadSize, MIQColdLeadSize>(source.MIQColdLeadSize);
            this.MIQMethodOfProtection = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.MIQMethodOfProtection, MIQMethodOfProtection>(source.MIQMethodOfProtection);
            this.MIQQuickDisconnect = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.MIQQuickDisconnect, MIQQuickDisconnect>(source.MIQQuickDisconnect);
            this.Connection = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Connection, Connection>(source.Connection);
            this.CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            AddToList<Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQUsageMarking, ConnectionMIQUsageMarking>(source?.ConnectionMIQUsageMarkings, this.ConnectionMIQUsageMarkings);

            return this;
        }

        public ConnectionMIQSpecification()
        {
        }

        public ConnectionMIQSpecification Map(Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQSpecification source)
        {
            if (source == null)
            {
                return null;
            }

            // This call is the only difference from Copy. Any field added to or removed from one
            // method must be changed in the other too, or the two fill paths drift apart.
            AddTypeIDValue(source);

            this.ConnectionMIQUsageMarkings = new List<ConnectionMIQUsageMarking>();

            this.ConnectionID = source.ConnectionID;
            this.MIQColdLeadSizeID = source.MIQColdLeadSizeID;
            this.MIQMethodOfProtectionID = source.MIQMethodOfProtectionID;
            this.MIQQuickDisconnectID = source.MIQQuickDisconnectID;
            this.IsLaserWeld = source.IsLaserWeld;
            this.IsPullingEye = source.IsPullingEye;
            this.IsReverseGland = source.IsReverseGland;
            this.IsGlandThreadTypeMetric = source.IsGlandThreadTypeMetric;
            this.IsAttachmentMethodTieWire = source.IsAttachmentMethodTieWire;
            this.Notes = source.Notes;
            this.ColdLeadLength = source.ColdLeadLength;
            this.IsColdLeadLengthMetric = source.IsColdLeadLengthMetric;
            this.IsColdLeadLengthCustom = source.IsColdLeadLengthCustom;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            this.MIQColdLeadLength = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadLength, MIQColdLeadLength>(source.MIQColdLeadLength);
            this.MIQColdLeadSize = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadSize, MIQColdLeadSize>(source.MIQColdLeadSize);
            this.MIQMethodOfProtection = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.MIQMethodOfProtection, MIQMethodOfProtection>(source.MIQMethodOfProtection);
            this.MIQQuickDisconnect = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.MIQQuickDisconnect, MIQQuickDisconnect>(source.MIQQuickDisconnect);
            this.Connection = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Connection, Connection>(source.Connection);
            this.CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            AddToList<Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQUsageMarking, ConnectionMIQUsageMarking>(source?.ConnectionMIQUsageMarkings, this.ConnectionMIQUsageMarkings);

            return this;
        }

        public Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQSpecification Map()
        {
            // The data object comes from its parameterless constructor and receives only
            // ColdLeadLength, the five option flags and Notes as plain values. ConnectionID, ID,
            // InstanceID and the three lookup keys are not assigned here, so the target keeps its
            // own values for them.
            var target = new Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQSpecification();
            target.ColdLeadLength = this.ColdLeadLength;
            target.IsAttachmentMethodTieWire = this.IsAttachmentMethodTieWire;
            target.IsColdLeadLengthCustom = this.IsColdLeadLengthCustom;
            target.IsColdLeadLengthMetric = this.IsColdLeadLengthMetric;
            target.IsGlandThreadTypeMetric = this.IsGlandThreadTypeMetric;
            target.IsLaserWeld = this.IsLaserWeld;
            target.IsPullingEye = this.IsPullingEye;
            target.IsReverseGland = this.IsReverseGland;
            target.Notes = this.Notes;
            // Registration runs after the scalar fields and before any nested MapIfNotNull call.
            // Keep that order when adding properties, since moving it changes what the repository
            // holds while the nested objects are mapped.
            AddTargetToInstanceRepository<ConnectionMIQSpecification, Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQSpecification>(target);
            target.CircuitStatus = MapIfNotNull<ProjectCircuitStatus, Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(this.CircuitStatus);
            target.Connection = MapIfNotNull<Connection, Galvinia.Common.DomainObjects.DataObjects.Connection>(this.Connection);
            target.LastValidationResult = this.LastValidationResult;
            target.MIQColdLeadLength = MapIfNotNull<MIQColdLeadLength, Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadLength>(this.MIQColdLeadLength);
            target.MIQColdLeadSize = MapIfNotNull<MIQColdLeadSize, Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadSize>(this.MIQColdLeadSize);
            target.MIQMethodOfProtection = MapIfNotNull<MIQMethodOfProtection, Galvinia.Common.DomainObjects.DataObjects.MIQMethodOfProtection>(this.MIQMethodOfProtection);
            target.MIQQuickDisconnect = MapIfNotNull<MIQQuickDisconnect, Galvinia.Common.DomainObjects.DataObjects.MIQQuickDisconnect>(this.MIQQuickDisconnect);
            // Mapped markings are appended into the list the new data object exposes, rather than
            // being assigned as a list of their own.
            AddToList<ConnectionMIQUsageMarking, Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQUsageMarking>(this.ConnectionMIQUsageMarkings, target?.ConnectionMIQUsageMarkings);
            return target;
        }

        public Guid ConnectionID { get; set; }

        public int MIQColdLeadSizeID { get; set; }

        /// <summary>
        /// This is the only nullable lookup key, so a specification can carry no method of
        /// protection. MIQColdLeadSizeID and MIQQuickDisconnectID are plain ints and read 0 when
        /// unset.
        /// </summary>
        public int? MIQMethodOfProtectionID { get; set; }

        public int MIQQuickDisconnectID { get; set; }

        public bool IsLaserWeld { get; set; }

        public bool IsPullingEye { get; set; }

        public bool IsReverseGland { get; set; }

        public bool IsGlandThreadTypeMetric { get; set; }

        public bool IsAttachmentMethodTieWire { get; set; }

        public string Notes { get; set; }

        public decimal ColdLeadLength { get; set; }

        public bool IsColdLeadLengthMetric { get; set; }

        public bool IsColdLeadLengthCustom { get; set; }

        public Guid ID { get; set; }

        public Guid InstanceID { get; set; }

        /// <summary>
        /// None of the mapping methods read or write these state flags, so each keeps whatever the
        /// caller or JSON binding last assigned.
        /// </summary>
        public override bool IsNew { get; set; }

        public override bool IsSelfDirty { get; set; }

        public override bool IsDirty { get; set; }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted { get; set; }

        public Guid CorrelationID { get; set; }

        public bool IsReference { get; set; }

        public bool IsReferenceDto { get; set; }

        /// <summary>
        /// Unlike the other three lookup objects, MIQColdLeadLength has no matching key property on
        /// this DTO.
        /// </summary>
        public MIQColdLeadLength MIQColdLeadLength { get; set; }

        public MIQColdLeadSize MIQColdLeadSize { get; set; }

        public MIQMethodOfProtection MIQMethodOfProtection { get; set; }

        public MIQQuickDisconnect MIQQuickDisconnect { get; set; }

        /// <summary>
        /// Newtonsoft leaves this out of JSON, so the serialized DTO names its connection only
        /// through ConnectionID.
        /// </summary>
        [JsonIgnore]
        public Connection Connection { get; set; }

        /// <summary>
        /// Unlike Connection, this is serialized. It is rebuilt as a DTO on the way in and mapped
        /// back onto the data object by Map().
        /// </summary>
        public ProjectCircuitStatus CircuitStatus { get; set; }

        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }

        /// <summary>
        /// Null on a newly constructed DTO. After Copy or Map(source) with a non-null source it is
        /// never null, because both assign a new list before filling it, and AddToList cannot
        /// replace the property.
        /// </summary>
        public List<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings { get; set; }
    }
}
