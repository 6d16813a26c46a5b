/*
 * Converts a per-circuit MIQ override between the API DTO and the common domain
 * MIQCircuitOverride. Copy and Map(source) pull the column and calculated values, seven child
 * entities and the DesignSegments list from a domain object into this instance and return it. On a
 * null source they return null and change nothing. Map() goes the other way with a smaller set:
 * seven scalar values and five child entities, with the new entity registered through
 * AddTargetToInstanceRepository before the children are mapped. The heater, rounded and display
 * values, the key IDs, Cable, Connection and DesignSegments only flow from the domain object into
 * the DTO.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;
using System;
using System.Collections.Generic;
using System.Data.Linq;

namespace Galvinia.CompuTrace.API.DTO {
    public class MIQCircuitOverride : DomainKeyEntity, IMIQCircuitOverride {
        #region Mapping

        /// <summary>
        /// Returns this for chaining. The only difference from Map(source) is CopyTypeIDValue where
        /// Map(source) calls AddTypeIDValue, so any edit to one property list needs the same edit
        /// in the other to keep them in step.
        /// </summary>
        public MIQCircuitOverride Copy(Galvinia.Common.DomainObjects.DataObjects.MIQCircuitOverride source) {
            if (source == null) {
                return null;
            }
            // copy base values
            this.CopyTypeIDValue(source);
            // properties
            this.CircuitID = source.CircuitID;
            // The three foreign-key IDs are nullable ints and are copied as they are. A missing
            // cold lead length, size or quick disconnect therefore stays null rather than becoming
            // zero.
            this.MIQColdLeadLengthID = source.MIQColdLeadLengthID;
            this.MIQColdLeadSizeID = source.MIQColdLeadSizeID;
            this.MIQQuickDisconnectID = source.MIQQuickDisconnectID;
            this.MIQCircuitOverrideID = source.MIQCircuitOverrideID;
            this.SegmentLength = source.SegmentLength;
            this.MIQColdLeadType = source.MIQColdLeadType;
            this.TagNumber = source.TagNumber;
            this.MIQQuickDisconnectLength = source.MIQQuickDisconnectLength;
            this.ID = source.ID;
            this.BaseLength = source.BaseLength;
            // Both the non-nullable MIQColdLeadStyle and the nullable ColdLeadStyle are copied
            // separately. A null ColdLeadStyle does not fall back to MIQColdLeadStyle.
            this.MIQColdLeadStyle = source.MIQColdLeadStyle;
            this.ColdLeadStyle = source.ColdLeadStyle;
            this.LengthImperial = source.LengthImperial;
            this.MIQRating = source.MIQRating;
            this.MIQHeaterResistance = source.MIQHeaterResistance;
            this.MIQHeaterVoltage = source.MIQHeaterVoltage;
            this.MIQHeaterOperatingCurrent = source.MIQHeaterOperatingCurrent;
            this.MIQHeaterMaximumCurrent = source.MIQHeaterMaximumCurrent;
            this.MIQHeaterPower = source.MIQHeaterPower;
            // The rounded values are copied across unchanged. This method does no rounding of its
            // own, so they hold exactly what the source computed.
            this.RoundedLength = source.RoundedLength;
            this.RoundedResistance = source.RoundedResistance;
            this.RoundedVoltage = source.RoundedVoltage;
            this.RoundedPower = source.RoundedPower;
            this.RoundedOperatingPower = source.RoundedOperatingPower;
            this.RoundedPowerPerUnitLength = source.RoundedPowerPerUnitLength;
            this.RoundedOperatingPowerPerUnitLength = source.RoundedOperatingPowerPerUnitLength;
            this.RoundedOperatingWatts = source.RoundedOperatingWatts;
            this.RoundedOperatingCurrent = source.RoundedOperatingCurrent;
            this.RoundedMaximumCurrent = source.RoundedMaximumCurrent;
            this.PartNumber = source.PartNumber;
            this.DisplayLength = source.DisplayLength;
            this.DisplayColdLeadLength = source.DisplayColdLeadLength;
            this.InstanceID = source.InstanceID;
            // child entities
            this.Circuit = this.CreateIfNotNull<Common.DomainObjects.DataObjects.Circuit, Circuit>(source.Circuit);
            // Each child DTO comes from the generic helper, with the domain type first and the DTO
            // type second. Cable and Connection are filled here and in Map(source), but Map() does
            // not send them back.
            this.MIQColdLeadLength = this.CreateIfNotNull<Common.DomainObjects.DataObjects.MIQColdLeadLength, MIQColdLeadLength>(source.MIQColdLeadLength);
            this.MIQColdLeadSize = this.CreateIfNotNull<Common.DomainObjects.DataObjects.MIQColdLeadSize, MIQColdLeadSize>(source.MIQColdLeadSize);
            this.MIQQuickDisconnect = this.CreateIfNotNull<Common.DomainObjects.DataObjects.MIQQuickDisconnect, MIQQuickDisconnect>(source.MIQQuickDisconnect);
            this.CircuitStatus = this.CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            this.Cable = this.CreateIfNotNull<Common.DomainObjects.DataObjects.Cable, Cable>(source.Cable);
            this.Connection = this.CreateIfNotNull<Common.DomainObjects.DataObjects.Connection, Connection>(source.Connection);
            // The source was already checked for null, so the null-conditional only guards the
            // DesignSegments list itself; the target list DesignSegments is created here if it does
            // not exist yet.
            this.DesignSegments = this.DesignSegments ?? new List<DesignSegment>();
            // An existing list is reused rather than replaced. A second Copy or Map(source) on the
            // same instance therefore passes the same list to AddToList again.
            this.AddToList<Common.DomainObjects.DataObjects.DesignSegment, DesignSegment>(source?.DesignSegments, DesignSegments);
            // return
            return this;
        }
        public MIQCircuitOverride() { }
        /// <summary>
        /// Mirrors Copy step for step, apart from calling AddTypeIDValue. A null source returns
        /// null and leaves this instance as it was.
        /// </summary>
        public MIQCircuitOverride Map(Galvinia.Common.DomainObjects.DataObjects.MIQCircuitOverride source) {
            if (source == null) {
                return null;
            }
            // add base values
            this.AddTypeIDValue(source);
            // properties
            this.CircuitID = source.CircuitID;
            this.MIQColdLeadLengthID = source.MIQColdLeadLengthID;
            this.MIQColdLeadSizeID = source.MIQColdLeadSizeID;
            this.MIQQuickDisconnectID = source.MIQQuickDisconnectID;
            this.MIQCircuitOverrideID = source.MIQCircuitOverrideID;
            this.SegmentLength = source.SegmentLength;
            this.MIQColdLeadType = source.MIQColdLeadType;
            this.TagNumber = source.TagNumber;
            this.MIQQuickDisconnectLength = source.MIQQuickDisconnectLength;
            this.ID = source.ID;
            this.BaseLength = source.BaseLength;
            this.MIQColdLeadStyle = source.MIQColdLeadStyle;
            this.ColdLeadStyle = source.ColdLeadStyle;
            this.LengthImperial = source.LengthImperial;
            this.MIQRating = source.MIQRating;
            this.MIQHeaterResistance = source.MIQHeaterResistance;
            this.MIQHeaterVoltage = source.MIQHeaterVoltage;
            this.MIQHeaterOperatingCurrent = source.MIQHeaterOperatingCurrent;
            this.MIQHeaterMaximumCurrent = source.MIQHeaterMaximumCurrent;
            this.MIQHeaterPower = source.MIQHeaterPower;
            this.RoundedLength = source.RoundedLength;
            this.RoundedResistance = source.RoundedResistance;
            this.RoundedVoltage = source.RoundedVoltage;
            this.RoundedPower = source.RoundedPower;
            this.RoundedOperatingPower = source.RoundedOperatingPower;
            this.RoundedPowerPerUnitLength = source.RoundedPowerPerUnitLength;
            this.RoundedOperatingPowerPerUnitLength = source.RoundedOperatingPowerPerUnitLength;
            this.RoundedOperatingWatts = source.RoundedOperatingWatts;
            this.RoundedOperatingCurrent = source.RoundedOperatingCurrent;
            this.RoundedMaximumCurrent = source.RoundedMaximumCurrent;
            this.PartNumber = source.PartNumber;
            this.DisplayLength = source.DisplayLength;
            this.DisplayColdLeadLength = source.DisplayColdLeadLength;
            this.InstanceID = source.InstanceID;
            // child entities
            this.Circuit = this.CreateIfNotNull<Common.DomainObjects.DataObjects.Circuit, Circuit>(source.Circuit);
            this.MIQColdLeadLength = this.CreateIfNotNull<Common.DomainObjects.DataObjects.MIQColdLeadLength, MIQColdLeadLength>(source.MIQColdLeadLength);
            this.MIQColdLeadSize = this.CreateIfNotNull<Common.DomainObjects.DataObjects.MIQColdLeadSize, MIQColdLeadSize>(source.MIQColdLeadSize);
            this.MIQQuickDisconnect = this.CreateIfNotNull<Common.DomainObjects.DataObjects.MIQQuickDisconnect, MIQQuickDisconnect>(source.MIQQuickDisconnect);
            this.CircuitStatus = this.CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            this.Cable = this.CreateIfNotNull<Common.DomainObjects.DataObjects.Cable, Cable>(source.Cable);
            this.Connection = this.CreateIfNotNull<Common.DomainObjects.DataObjects.Connection, Connection>(source.Connection);
            // As in Copy, the list is created only when it is absent. A list set earlier by a
            // caller is kept and handed to AddToList.
            this.DesignSegments = this.DesignSegments ?? new List<DesignSegment>();
            this.AddToList<Common.DomainObjects.DataObjects.DesignSegment, DesignSegment>(source?.DesignSegments, DesignSegments);
            // return
            return this;
        }
        /// <summary>
        /// Creates a new domain object and writes only the seven scalar values that follow.
        /// CircuitID, the three foreign-key IDs, ID, InstanceID and all heater, rounded and display
        /// values are not assigned in this method.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.MIQCircuitOverride Map() {
            Galvinia.Common.DomainObjects.DataObjects.MIQCircuitOverride entity = new Common.DomainObjects.DataObjects.MIQCircuitOverride();
            // properties
            entity.ColdLeadStyle = this.ColdLeadStyle;
            entity.MIQCircuitOverrideID = this.MIQCircuitOverrideID;
            entity.MIQColdLeadStyle = this.MIQColdLeadStyle;
            entity.MIQColdLeadType = this.MIQColdLeadType;
            entity.MIQQuickDisconnectLength = this.MIQQuickDisconnectLength;
            entity.SegmentLength = this.SegmentLength;
            entity.TagNumber = this.TagNumber;
            // map from this, add to instance repository
            this.AddTargetToInstanceRepository<MIQCircuitOverride, Galvinia.Common.DomainObjects.DataObjects.MIQCircuitOverride>(entity);
            // Circuit and the other children are mapped only after the entity was added to the
            // instance repository, so the registration is already in place while MapIfNotNull
            // runs.
            entity.Circuit = this.MapIfNotNull<Circuit, Galvinia.Common.DomainObjects.DataObjects.Circuit>(this.Circuit);
            entity.CircuitStatus = this.MapIfNotNull<ProjectCircuitStatus, Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(this.CircuitStatus);
            // The validation result is set between the child mappings. It is ignored by
            // Newtonsoft.Json on the DTO but handed straight to the entity here.
            entity.LastValidationResult = this.LastValidationResult;
            entity.MIQColdLeadLength = this.MapIfNotNull<MIQColdLeadLength, Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadLength>(this.MIQColdLeadLength);
            entity.MIQColdLeadSize = this.MapIfNotNull<MIQColdLeadSize, Galvinia.Common.DomainObjects.DataObjects.MIQColdLeadSize>(this.MIQColdLeadSize);
            entity.MIQQuickDisconnect = this.MapIfNotNull<MIQQuickDisconnect, Galvinia.Common.DomainObjects.DataObjects.MIQQuickDisconnect>(this.MIQQuickDisconnect);
            return entity;
        }
        #endregion

        // [MIQCircuitOverride].[CircuitID]
        public Guid CircuitID { get; set; }
        // [MIQCircuitOverride].[MIQColdLeadLengthID]
        public int? MIQColdLeadLengthID { get; set; }
        // [MIQCircuitOverride].[MIQColdLeadSizeID]
        public int? MIQColdLeadSizeID { get; set; }
        // [MIQCircuitOverride].[MIQQuickDisconnectID]
        public int? MIQQuickDisconnectID { get; set; }
        /// <summary>
        /// Sits among the column properties, but no mapping method reads or writes it.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }
        // [MIQCircuitOverride].[MIQCircuitOverrideID]
        public Guid MIQCircuitOverrideID { get; set; }
        // [MIQCircuitOverride].[SegmentLength]
        public double SegmentLength { get; set; }
        // [MIQCircuitOverride].[MIQColdLeadType]
        public string MIQColdLeadType { get; set; }
        // [MIQCircuitOverride].[TagNumber]
        public string TagNumber { get; set; }
        // [MIQCircuitOverride].[MIQQuickDisconnectLength]
        public double? MIQQuickDisconnectLength { get; set; }
        // [MIQCircuitOverride].[ID]
        public Guid ID { get; set; }
        /// <summary>
        /// From here down to DisplayColdLeadLength the values have no column comment. Copy and
        /// Map(source) fill them from the source, and Map() leaves them out.
        /// </summary>
        public double BaseLength { get; set; }
        public double LengthImperial { get; set; }
        public int MIQRating { get; set; }
        public double MIQHeaterResistance { get; set; }
        public double MIQHeaterVoltage { get; set; }
        public double MIQHeaterOperatingCurrent { get; set; }
        public double MIQHeaterMaximumCurrent { get; set; }
        public double MIQHeaterPower { get; set; }
        public double RoundedLength { get; set; }
        public double RoundedResistance { get; set; }
        /// <summary>
        /// RoundedVoltage, RoundedPower and RoundedOperatingPower are ints, while the other rounded
        /// values are doubles. The source members must therefore be assignable to int for these
        /// three.
        /// </summary>
        public int RoundedVoltage { get; set; }
        public int RoundedPower { get; set; }
        public int RoundedOperatingPower { get; set; }
        public double RoundedPowerPerUnitLength { get; set; }
        public double RoundedOperatingPowerPerUnitLength { get; set; }
        public double RoundedOperatingWatts { get; set; }
        public double RoundedOperatingCurrent { get; set; }
        public double RoundedMaximumCurrent { get; set; }
        public string PartNumber { get; set; }
        public string DisplayLength { get; set; }
        public string DisplayColdLeadLength { get; set; }
        public Guid InstanceID { get; set; }

        /// <summary>
        /// Plain auto-property overrides. None of the mapping methods sets these state flags,
        /// CorrelationID or the reference markers below.
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        /// <summary>
        /// Newtonsoft.Json skips this property, so JSON handled by that serializer carries no
        /// validation result for the override.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
        public Circuit Circuit { get; set; }
        /// <summary>
        /// The non-nullable counterpart of ColdLeadStyle. Both are mapped in each direction and
        /// kept independent of each other.
        /// </summary>
        public e_MIQColdLeadStyle MIQColdLeadStyle { get; set; }
        public Cable Cable { get; set; }
        /// <summary>
        /// Nullable, so a source with no cold lead style leaves null here, and Map() writes that
        /// null back to the entity.
        /// </summary>
        public e_MIQColdLeadStyle? ColdLeadStyle { get; set; }
        public Connection Connection { get; set; }
        /// <summary>
        /// May be null if no source was ever mapped into this instance, because only Copy and
        /// Map(source) create the list.
        /// </summary>
        public List<DesignSegment> DesignSegments { get; set; }
        /// <summary>
        /// Held alongside the nullable MIQColdLeadLengthID. Copy and Map(source) set the ID and the
        /// child object separately, so the two agree only if they agree on the source.
        /// </summary>
        public MIQColdLeadLength MIQColdLeadLength { get; set; }
        public MIQColdLeadSize MIQColdLeadSize { get; set; }
        public MIQQuickDisconnect MIQQuickDisconnect { get; set; }
        /// <summary>
        /// Uses the same ProjectCircuitStatus child type that LogEntry carries, mapped with the
        /// same CreateIfNotNull and MapIfNotNull pair.
        /// </summary>
        public ProjectCircuitStatus CircuitStatus { get; set; }
    }
}
