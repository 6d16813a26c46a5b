/*
 * Carries one MIQ heater design record between the API and the shared domain object of the same
 * name. Copy and Map(source) fill this instance from a domain object. They copy scalar fields one
 * by one, convert the cable, heater set and circuit status through base-class helpers, and refill
 * the two list properties. The two fill methods differ only in which base-class helper they call
 * first. Map() goes the other way: it builds a new domain object from a smaller set of fields, the
 * related objects and the segment-heater list. Both fill methods return this instance, so a call
 * can be chained straight after construction.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// Implements IDesignMIQHeater on top of the DomainKeyEntity mapping base, whose helpers
    /// (CopyTypeIDValue, AddTypeIDValue, CreateIfNotNull, MapIfNotNull, AddToList,
    /// AddTargetToInstanceRepository) do the type conversion work in the methods below.
    /// </summary>
    public class DesignMIQHeater
        : Common.ObjectMapping.DomainKeyEntity,
        IDesignMIQHeater
    {
        /// <summary>
        /// Fills this instance from source and returns it, or returns null without setting any
        /// property when source is null. Filling the same instance twice leaves the properties set
        /// here with only the second source's values and list entries.
        /// </summary>
        public DesignMIQHeater Copy(Common.DomainObjects.DataObjects.DesignMIQHeater source)
        {
            if (source == null) return null;

            // Runs before any property is set, and is the one step where Copy differs from
            // Map(source), which calls AddTypeIDValue instead.
            CopyTypeIDValue(source);

            // The segment-heater list is replaced on every call, so entries from an earlier fill
            // are dropped before the source's entries are added. DesignSegments is replaced the
            // same way.
            DesignSegmentMIQHeaters = new List<DesignSegmentMIQHeater>();
            DesignSegments = new List<DesignSegment>();

            // Scalar values are copied as they are, with no conversion; the rounded and display
            // values come from the source rather than being worked out here from Length or the
            // electrical values.
            CableID = source.CableID;
            DesignHeaterSetID = source.DesignHeaterSetID;
            DesignMIQHeaterID = source.DesignMIQHeaterID;
            Length = source.Length;
            TagNumber = source.TagNumber;
            HeaterOrder = source.HeaterOrder;
            MIQColdLeadStyle = source.MIQColdLeadStyle;
            BaseLength = source.BaseLength;
            ID = source.ID;
            LengthImperial = source.LengthImperial;
            MIQRating = source.MIQRating;
            MIQHeaterResistance = source.MIQHeaterResistance;
            MIQHeaterVoltage = source.MIQHeaterVoltage;
            MIQHeaterOperatingCurrent = source.MIQHeaterOperatingCurrent;
            MIQHeaterMaximumCurrent = source.MIQHeaterMaximumCurrent;
            MIQHeaterPower = source.MIQHeaterPower;
            RoundedLength = source.RoundedLength;
            RoundedResistance = source.RoundedResistance;
            RoundedVoltage = source.RoundedVoltage;
            RoundedPower = source.RoundedPower;
            RoundedOperatingPower = source.RoundedOperatingPower;
            RoundedPowerPerUnitLength = source.RoundedPowerPerUnitLength;
            RoundedOperatingPowerPerUnitLength = source.RoundedOperatingPowerPerUnitLength;
            RoundedOperatingWatts = source.RoundedOperatingWatts;
            RoundedOperatingCurrent = source.RoundedOperatingCurrent;
            RoundedMaximumCurrent = source.RoundedMaximumCurrent;
            PartNumber = source.PartNumber;
            DisplayLength = source.DisplayLength;
            DisplayColdLeadLength = source.DisplayColdLeadLength;
            InstanceID = source.InstanceID;

            // Each related object goes through the base helper with the domain type as the first
            // type argument and the property's own type as the second.
            Cable = CreateIfNotNull<Common.DomainObjects.DataObjects.Cable, Cable>(source.Cable);
            DesignHeaterSet = CreateIfNotNull<Common.DomainObjects.DataObjects.DesignHeaterSet, DesignHeaterSet>(source.DesignHeaterSet);
            CircuitStatus = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);

            // Entries from the source lists go into the empty lists created above; the
            // null-conditional access never meets a null source, since that case has already
            // returned.
            AddToList(source?.DesignSegmentMIQHeaters, DesignSegmentMIQHeaters);
            AddToList(source?.DesignSegments, DesignSegments);

            return this;
        }

        /// <summary>
        /// Leaves both list properties null and every other property at its default until Copy or
        /// Map(source) runs.
        /// </summary>
        public DesignMIQHeater()
        {
            
        }

        /// <summary>
        /// Performs the same field-by-field fill as Copy, returning this, or null for a null
        /// source.
        /// </summary>
        public DesignMIQHeater Map(Common.DomainObjects.DataObjects.DesignMIQHeater source)
        {
            if (source == null) return null;

            // Unlike Copy, this starts with AddTypeIDValue; every step after it matches Copy
            // exactly.
            AddTypeIDValue(source);

            DesignSegmentMIQHeaters = new List<DesignSegmentMIQHeater>();
            DesignSegments = new List<DesignSegment>();

            CableID = source.CableID;
            DesignHeaterSetID = source.DesignHeaterSetID;
            DesignMIQHeaterID = source.DesignMIQHeaterID;
            Length = source.Length;
            TagNumber = source.TagNumber;
            HeaterOrder = source.HeaterOrder;
            MIQColdLeadStyle = source.MIQColdLeadStyle;
            BaseLength = source.BaseLength;
            ID = source.ID;
            LengthImperial = source.LengthImperial;
            MIQRating = source.MIQRating;
            MIQHeaterResistance = source.MIQHeaterResistance;
            MIQHeaterVoltage = source.MIQHeaterVoltage;
            MIQHeaterOperatingCurrent = source.MIQHeaterOperatingCurrent;
            MIQHeaterMaximumCurrent = source.MIQHeaterMaximumCurrent;
            MIQHeaterPower = source.MIQHeaterPower;
            RoundedLength = source.RoundedLength;
            RoundedResistance = source.RoundedResistance;
            RoundedVoltage = source.RoundedVoltage;
            RoundedPower = source.RoundedPower;
            RoundedOperatingPower = source.RoundedOperatingPower;
            RoundedPowerPerUnitLength = source.RoundedPowerPerUnitLength;
            RoundedOperatingPowerPerUnitLength = source.RoundedOperatingPowerPerUnitLength;
            RoundedOperatingWatts = source.RoundedOperatingWatts;
            RoundedOperatingCurrent = source.RoundedOperatingCurrent;
            RoundedMaximumCurrent = source.RoundedMaximumCurrent;
            PartNumber = source.PartNumber;
            DisplayLength = source.DisplayLength;
            DisplayColdLeadLength = source.DisplayColdLeadLength;
            InstanceID = source.InstanceID;

            Cable = CreateIfNotNull<Common.DomainObjects.DataObjects.Cable, Cable>(source.Cable);
            DesignHeaterSet = CreateIfNotNull<Common.DomainObjects.DataObjects.DesignHeaterSet, DesignHeaterSet>(source.DesignHeaterSet);
            CircuitStatus = CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);

            AddToList(source?.DesignSegmentMIQHeaters, DesignSegmentMIQHeaters);
            AddToList(source?.DesignSegments, DesignSegments);

            return this;
        }

        /// <summary>
        /// Builds a new domain object from this DTO and never returns null, even when the DTO was
        /// never filled.
        /// </summary>
        public Common.DomainObjects.DataObjects.DesignMIQHeater Map()
        {
            var source = new Common.DomainObjects.DataObjects.DesignMIQHeater();

            // Only these five scalars are written; CableID, DesignHeaterSetID, the electrical and
            // rounded values and the display strings keep whatever the new domain object starts
            // with.
            source.DesignMIQHeaterID = DesignMIQHeaterID;
            source.HeaterOrder = HeaterOrder;
            source.Length = Length;
            source.MIQColdLeadStyle = MIQColdLeadStyle;
            source.TagNumber = TagNumber;

            // Registers the new domain object through the base helper after its scalar values are
            // set and before the related objects are mapped onto it.
            AddTargetToInstanceRepository<DesignMIQHeater, Galvinia.Common.DomainObjects.DataObjects.DesignMIQHeater>(source);

            // Related DTOs go back through MapIfNotNull with the DTO type first and the domain
            // type second, the reverse of the CreateIfNotNull calls in the fill methods.
            source.Cable = MapIfNotNull<Cable, Common.DomainObjects.DataObjects.Cable>(Cable);
            source.CircuitStatus = MapIfNotNull<ProjectCircuitStatus, Common.DomainObjects.DataObjects.ProjectCircuitStatus>(CircuitStatus);
            source.DesignHeaterSet = MapIfNotNull<DesignHeaterSet, Common.DomainObjects.DataObjects.DesignHeaterSet>(DesignHeaterSet);
            // The validation result is handed over as the same reference rather than converted,
            // since the DTO and domain object share the IValidationResult type.
            source.LastValidationResult = LastValidationResult;


            // Only the segment-heater list is carried into the domain object; DesignSegments is
            // not passed back.
            AddToList(DesignSegmentMIQHeaters, source?.DesignSegmentMIQHeaters);

            return source;

        }

        public int CableID { get; set; }
        public Guid DesignHeaterSetID { get; set; }
        /// <summary>
        /// Not set or read by any mapping method here; the same holds for CorrelationID,
        /// IsReference and IsReferenceDto.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }
        public Guid DesignMIQHeaterID { get; set; }
        public double Length { get; set; }
        public string TagNumber { get; set; }
        public int HeaterOrder { get; set; }
        public double BaseLength { get; set; }
        public Guid ID { get; set; }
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
        /// Voltage, power and operating power are whole numbers once rounded, while the other
        /// rounded values stay doubles.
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
        /// These four flags override the base class as plain auto-properties, so they hold whatever
        /// is assigned and are left alone by the mapping methods.
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        /// <summary>
        /// Newtonsoft.Json leaves this property out when writing or reading the DTO; the fill
        /// methods don't set it, while Map() passes it to the domain object.
        /// </summary>
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
        public Cable Cable { get; set; }
        public DesignHeaterSet DesignHeaterSet { get; set; }
        public ProjectCircuitStatus CircuitStatus { get; set; }
        /// <summary>
        /// One of the five scalar values copied in both directions.
        /// </summary>
        public e_MIQColdLeadStyle MIQColdLeadStyle { get; set; }
        /// <summary>
        /// Null on a newly constructed instance and replaced with a new list by each fill;
        /// DesignSegments behaves the same way.
        /// </summary>
        public List<DesignSegmentMIQHeater> DesignSegmentMIQHeaters { get; set; }
        public List<DesignSegment> DesignSegments { get; set; }
    }
}
