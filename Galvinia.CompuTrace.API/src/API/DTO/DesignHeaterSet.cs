/*
 * Converts a heater set between its domain data object and the API form, together with its length,
 * wattage, current values, breaker, connection, circuit status and three child lists. Copy and
 * Map(source) differ only in calling CopyTypeIDValue or AddTypeIDValue first. Both replace the
 * three lists with empty ones, copy the scalars, build nested API objects through CreateIfNotNull,
 * and then fill the lists from source with AddToList. Map() goes back the other way: it writes the
 * core scalars, registers the target, maps the breaker, circuit status and connection through
 * MapIfNotNull, and appends two of the three lists to the target's own lists.
 */
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.ObjectMapping;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System.Collections.Generic;
using System;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class DesignHeaterSet : DomainKeyEntity, IDesignHeaterSet
    {
        /// <summary>
        /// A null source gives null. The three child lists are replaced with new empty lists before
        /// filling, so calling Copy again does not add duplicate entries.
        /// </summary>
        public DesignHeaterSet Copy(Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSet source)
        {
            if (source == null)
                return null;

            CopyTypeIDValue(source);
            // Replacing the lists rather than clearing them means a list reference handed out
            // earlier by this object keeps its old contents after the copy.
            DesignMIQHeaters = new List<DesignMIQHeater>();
            DesignSegmentHeaterSets = new List<DesignSegmentHeaterSet>();
            DesignSegments = new List<DesignSegment>();
            DesignConnectionID = source.DesignConnectionID;
            DesignHeaterSetID = source.DesignHeaterSetID;
            HeaterSetName = source.HeaterSetName;
            Length = source.Length;
            OperatingWatts = source.OperatingWatts;
            OperatingCurrent = source.OperatingCurrent;
            MaximumCurrent = source.MaximumCurrent;
            CurrentBOW = source.CurrentBOW;
            CurrentTOW = source.CurrentTOW;
            MIQHeaterSetResistance = source.MIQHeaterSetResistance;
            MIQHeaterSetMaximumCurrent = source.MIQHeaterSetMaximumCurrent;
            // CircuitBreaker is copied here, but it is marked JsonIgnore and Map() does not write
            // it back, so it lives only on this in-memory object.
            CircuitBreaker = source.CircuitBreaker;
            ID = source.ID;
            InstanceID = source.InstanceID;
            // The nested breaker, connection and circuit status are built from source's navigation
            // properties, separately from the DesignConnectionID copied above.
            DesignHeaterSetBreaker = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSetBreaker, DesignHeaterSetBreaker>(source.DesignHeaterSetBreaker);
            DesignConnection = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignConnection, DesignConnection>(source.DesignConnection);
            CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            // The null-conditional operator here is redundant, since source was checked above.
            // DesignSegments is reset to a new list like the other two before it is filled.
            AddToList(source?.DesignMIQHeaters, DesignMIQHeaters );
            AddToList(source?.DesignSegmentHeaterSets, DesignSegmentHeaterSets );
            AddToList(source?.DesignSegments, DesignSegments );
            return this;
        }
        public DesignHeaterSet()
        {
        }


        /// <summary>
        /// Identical to Copy except that AddTypeIDValue is called instead of CopyTypeIDValue, and
        /// the lists are likewise rebuilt, so repeated calls do not duplicate entries.
        /// </summary>
        public DesignHeaterSet Map(Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSet source)
        {
            if (source == null)
                return null;

            AddTypeIDValue(source);
            DesignMIQHeaters = new List<DesignMIQHeater>();
            DesignSegmentHeaterSets = new List<DesignSegmentHeaterSet>();
            DesignSegments = new List<DesignSegment>();
            DesignConnectionID = source.DesignConnectionID;
            DesignHeaterSetID = source.DesignHeaterSetID;
            HeaterSetName = source.HeaterSetName;
            Length = source.Length;
            OperatingWatts = source.OperatingWatts;
            OperatingCurrent = source.OperatingCurrent;
            MaximumCurrent = source.MaximumCurrent;
            CurrentBOW = source.CurrentBOW;
            CurrentTOW = source.CurrentTOW;
            MIQHeaterSetResistance = source.MIQHeaterSetResistance;
            MIQHeaterSetMaximumCurrent = source.MIQHeaterSetMaximumCurrent;
            CircuitBreaker = source.CircuitBreaker;
            ID = source.ID;
            InstanceID = source.InstanceID;
            DesignHeaterSetBreaker = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSetBreaker, DesignHeaterSetBreaker>(source.DesignHeaterSetBreaker);
            DesignConnection = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignConnection, DesignConnection>(source.DesignConnection);
            CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            AddToList(source?.DesignMIQHeaters, DesignMIQHeaters );
            AddToList(source?.DesignSegmentHeaterSets, DesignSegmentHeaterSets );
            AddToList(source?.DesignSegments, DesignSegments );
            return this;
        }
        /// <summary>
        /// MIQHeaterSetResistance, MIQHeaterSetMaximumCurrent, ID, InstanceID, CircuitBreaker and
        /// DesignSegments are not carried to the target. Of the lists, only the MIQ heaters and the
        /// segment heater sets are appended.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSet Map()
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSet();
            target.DesignConnectionID = DesignConnectionID;
            target.CurrentBOW = CurrentBOW;
            target.CurrentTOW = CurrentTOW;
            target.DesignHeaterSetID = DesignHeaterSetID;
            target.HeaterSetName = HeaterSetName;
            target.Length = Length;
            target.MaximumCurrent = MaximumCurrent;
            target.OperatingCurrent = OperatingCurrent;
            target.OperatingWatts = OperatingWatts;
            // The target is registered once its scalar values are set and before the nested
            // objects and lists are mapped onto it.
            AddTargetToInstanceRepository<DesignHeaterSet, Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSet>(target);
            target.DesignHeaterSetBreaker = MapIfNotNull<DesignHeaterSetBreaker, Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSetBreaker>(DesignHeaterSetBreaker);
            target.CircuitStatus = MapIfNotNull<ProjectCircuitStatus, Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(CircuitStatus);
            target.DesignConnection = MapIfNotNull<DesignConnection, Galvinia.Common.DomainObjects.DataObjects.DesignConnection>(DesignConnection);
            target.LastValidationResult = LastValidationResult;
            AddToList(DesignMIQHeaters, target.DesignMIQHeaters);
            AddToList(DesignSegmentHeaterSets, target.DesignSegmentHeaterSets);

            return target;
        }
        /// <summary>
        /// Carried in both directions, separately from the DesignConnection object below.
        /// </summary>
        public Guid DesignConnectionID { get; set; }
        public Guid DesignHeaterSetID { get; set; }
        public string HeaterSetName { get; set; }
        public double Length { get; set; }
        public double OperatingWatts { get; set; }
        public double OperatingCurrent { get; set; }
        public double MaximumCurrent { get; set; }
        /// <summary>
        /// Nullable, so a missing value stays null through Copy, Map(source) and Map() instead of
        /// becoming zero.
        /// </summary>
        public double? CurrentBOW { get; set; }
        public double? CurrentTOW { get; set; }
        /// <summary>
        /// Filled by Copy and Map(source) only, and Map() leaves the target's MIQ values unset.
        /// </summary>
        public double? MIQHeaterSetResistance { get; set; }
        public double? MIQHeaterSetMaximumCurrent { get; set; }
        /// <summary>
        /// A Guid here, unlike the int ID of DesignError.
        /// </summary>
        public Guid ID { get; set; }
        public Guid InstanceID { get; set; }
        /// <summary>
        /// Not set by any mapping method here, so defaults stay unless callers or deserialization
        /// assign them.
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        public DesignHeaterSetBreaker DesignHeaterSetBreaker { get; set; }
        public DesignConnection DesignConnection { get; set; }
        public ProjectCircuitStatus CircuitStatus { get; set; }

        /// <summary>
        /// Left out of JSON, so a deserialized heater set has no CircuitBreaker, and only Copy and
        /// Map(source) fill it.
        /// </summary>
        [JsonIgnore]
        public IElectricalCircuitBreakerEntity CircuitBreaker { get; set; }

        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// Copy and Map(source) replace these with new lists, so they are non-null after either
        /// call, while a freshly constructed object has them null until then.
        /// </summary>
        public List<DesignMIQHeater> DesignMIQHeaters { get; set; }
        public List<DesignSegmentHeaterSet> DesignSegmentHeaterSets { get; set; }
        /// <summary>
        /// Filled on the way in but not appended to the target by Map().
        /// </summary>
        public List<DesignSegment> DesignSegments { get; set; }
    }

}
