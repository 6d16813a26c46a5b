/*
 * Carries a heater circuit connection between the domain layer and JSON clients. Copy and
 * Map(source) set the scalars first and then the nested objects and segments, so a failing nested
 * conversion leaves the scalars already updated. The parameterless Map works the other way round:
 * it makes a new domain connection with events off, writes a subset of the scalars, registers the
 * target, resolves the circuit from the repository and only then maps the nested DTOs. The fields
 * sent out and the fields written back therefore differ, and a round trip drops every value the
 * outbound Map skips.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.Common.ObjectMapping;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// Flat DTO for a heater circuit connection. Scalar fields are copied directly, while nested
    /// parts and segments are converted through the helpers of the base class.
    /// </summary>
    public class Connection : DomainKeyEntity, IConnection
    {
        /// <summary>
        /// Returns null for a null source. Otherwise it fills this instance and returns it, so the
        /// result is either null or this.
        /// </summary>
        public Connection Copy(Common.DomainObjects.DataObjects.Connection source)
        {
            // A null source leaves this instance untouched, including segments and nested objects
            // from an earlier call, because the reset of Segments below is never reached.
            if (source == null) return null;

            // The type ID is registered before any field is copied, so it is already in place even
            // when a nested conversion later throws.
            CopyTypeIDValue(source);
            // Segments gets a fresh empty list before it is filled below, so a repeated Copy does
            // not add to segments left over from an earlier call.
            Segments = new List<Segment>();
                // Scalars come across as the source holds them, with no unit conversion: the
                // Imperial doubles and the plain int temperatures are both taken directly, and the
                // DTO never derives one from the other.
                CircuitName = source.CircuitName;
                NeedsLayout = source.NeedsLayout;
                IsMultiSegment = source.IsMultiSegment;
                HasMultiSegmentBranch = source.HasMultiSegmentBranch;
                HasTSplice = source.HasTSplice;
                HasLoop = source.HasLoop;
                HasPowerSplice = source.HasPowerSplice;
                NumBranches = source.NumBranches;
                CanUserSelectCableIfUsingSameForAllSegments = source.CanUserSelectCableIfUsingSameForAllSegments;
                IsMIQCableFamilySelected = source.IsMIQCableFamilySelected;
                IsTESHCableFamilySelected = source.IsTESHCableFamilySelected;
                IsTESHorTEKorHTEKCableFamilySelected = source.IsTESHorTEKorHTEKCableFamilySelected;
                MaxPipeTraceRatio = source.MaxPipeTraceRatio;
                PipeTraceRatio = source.PipeTraceRatio;
                UseMaximumExposure = source.UseMaximumExposure;
                MIQColdLeadLength = source.MIQColdLeadLength;
                MIQColdLeadSize = source.MIQColdLeadSize;
                MIQMethodOfProtection = source.MIQMethodOfProtection;
                MaxExposureTempImperial = source.MaxExposureTempImperial;
                MaxIntermittentTempImperial = source.MaxIntermittentTempImperial;
                MaxTrueExposureTemp = source.MaxTrueExposureTemp;
                MaxTrueExposureTempImperial = source.MaxTrueExposureTempImperial;
                MaxProductTempImperial = source.MaxProductTempImperial;
                StartUpAmbientTempImperial = source.StartUpAmbientTempImperial;
                MinAmbientTempImperial = source.MinAmbientTempImperial;
                MaxAmbientTempImperial = source.MaxAmbientTempImperial;
                WindImperial = source.WindImperial;
                IsTransforming = source.IsTransforming;
                NextSegmentOrder = source.NextSegmentOrder;
                CableFamilyID = source.CableFamilyID;
                ChemicalExposureID = source.ChemicalExposureID;
                CircuitID = source.CircuitID;
                InstallationMethodID = source.InstallationMethodID;
                // ConnectionID is the Guid key that the parameterless Map writes back, while ID
                // and InstanceID, copied just below, are not written back.
                ConnectionID = source.ConnectionID;
                ConnectionName = source.ConnectionName;
                UserSpecifiedTraceRatio = source.UserSpecifiedTraceRatio;
                NumberOfHeaterSets = source.NumberOfHeaterSets;
                TraceRatioPerHeaterSet = source.TraceRatioPerHeaterSet;
                IsParallelHeater = source.IsParallelHeater;
                IsCableFamilyUserSelected = source.IsCableFamilyUserSelected;
                UseSameHeaterForAllSegments = source.UseSameHeaterForAllSegments;
                ConnectionOrder = source.ConnectionOrder;
                MaxExposureTemp = source.MaxExposureTemp;
                MaxProductTemp = source.MaxProductTemp;
                ForceTESHColdLeads = source.ForceTESHColdLeads;
                MaxIntermittentExposure = source.MaxIntermittentExposure;
                IsChannelAboveCenterline = source.IsChannelAboveCenterline;
                MinAmbientTemp = source.MinAmbientTemp;
                MaxAmbientTemp = source.MaxAmbientTemp;
                StartUpAmbientTemp = source.StartUpAmbientTemp;
                Wind = source.Wind;
                IsUpdating = source.IsUpdating;
                ID = source.ID;
                InstanceID = source.InstanceID;

                // The catch only rethrows with the original stack, so any failure in a nested
                // conversion reaches the caller and leaves this object partly filled.
                try
                {
                    // Each nested assignment replaces the property outright, so a part missing on
                    // the source does not keep the value from an earlier call; the property takes
                    // whatever CreateIfNotNull returns.
                    Circuit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Circuit, Circuit>(source.Circuit);
                    ChemicalExposure = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ChemicalExposure, ChemicalExposure>(source.ChemicalExposure);
                    ConnectionComponent = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent, ConnectionComponent>(source.ConnectionComponent);
                    ConnectionDefaultComponent = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultComponent, ConnectionDefaultComponent>(source.ConnectionDefaultComponent);
                    ConnectionDefaultMIQSpecification = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultMIQSpecification, ConnectionDefaultMIQSpecification>(source?.ConnectionDefaultMIQSpecification);
                    ConnectionMIQSpecification = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQSpecification, ConnectionMIQSpecification>(source.ConnectionMIQSpecification);
                    InstallationMethod = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.InstallationMethod, InstallationMethod>(source.InstallationMethod);
                    CableFamily = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CableFamily, CableFamily>(source.CableFamily);
                    CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
                    Unit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Unit, Unit>(source.Unit);
                    // Segments are converted one by one into the fresh list. A null source list is
                    // passed on as null to AddToList.
                    AddToList<Common.DomainObjects.DataObjects.Segment, Segment>(source?.Segments, Segments);
                    // DesignConnection is converted after the segments, so if a segment conversion
                    // throws it still holds the value it had before this call.
                    DesignConnection = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignConnection, DesignConnection>(source.DesignConnection);
                }
                catch (Exception e)
                {
                    throw;
                }
                return this;
        }

        /// <summary>
        /// The empty constructor leaves every list and nested object null, including Segments,
        /// until Copy or Map(source) assigns a fresh list.
        /// </summary>
        public Connection() { }

        /// <summary>
        /// Same field set as Copy. The only difference is AddTypeIDValue in place of
        /// CopyTypeIDValue, so a field added to one method should be added to the other.
        /// </summary>
        public Connection Map(Common.DomainObjects.DataObjects.Connection source)
        {
            // The same null rule as in Copy applies: with a null source nothing is reset and
            // nothing is registered.
            if (source == null) return null;
            AddTypeIDValue(source);
            Segments = new List<Segment>();
                CircuitName = source.CircuitName;
                NeedsLayout = source.NeedsLayout;
                IsMultiSegment = source.IsMultiSegment;
                HasMultiSegmentBranch = source.HasMultiSegmentBranch;
                HasTSplice = source.HasTSplice;
                HasLoop = source.HasLoop;
                HasPowerSplice = source.HasPowerSplice;
                NumBranches = source.NumBranches;
                CanUserSelectCableIfUsingSameForAllSegments = source.CanUserSelectCableIfUsingSameForAllSegments;
                IsMIQCableFamilySelected = source.IsMIQCableFamilySelected;
                IsTESHCableFamilySelected = source.IsTESHCableFamilySelected;
                IsTESHorTEKorHTEKCableFamilySelected = source.IsTESHorTEKorHTEKCableFamilySelected;
                MaxPipeTraceRatio = source.MaxPipeTraceRatio;
                PipeTraceRatio = source.PipeTraceRatio;
                UseMaximumExposure = source.UseMaximumExposure;
                MIQColdLeadLength = source.MIQColdLeadLength;
                MIQColdLeadSize = source.MIQColdLeadSize;
                MIQMethodOfProtection = source.MIQMethodOfProtection;
                MaxExposureTempImperial = source.MaxExposureTempImperial;
                MaxIntermittentTempImperial = source.MaxIntermittentTempImperial;
                MaxTrueExposureTemp = source.MaxTrueExposureTemp;
                MaxTrueExposureTempImperial = source.MaxTrueExposureTempImperial;
                MaxProductTempImperial = source.MaxProductTempImperial;
                StartUpAmbientTempImperial = source.StartUpAmbientTempImperial;
                MinAmbientTempImperial = source.MinAmbientTempImperial;
                MaxAmbientTempImperial = source.MaxAmbientTempImperial;
                WindImperial = source.WindImperial;
                IsTransforming = source.IsTransforming;
                NextSegmentOrder = source.NextSegmentOrder;
                CableFamilyID = source.CableFamilyID;
                ChemicalExposureID = source.ChemicalExposureID;
                CircuitID = source.CircuitID;
                InstallationMethodID = source.InstallationMethodID;
                ConnectionID = source.ConnectionID;
                ConnectionName = source.ConnectionName;
                UserSpecifiedTraceRatio = source.UserSpecifiedTraceRatio;
                NumberOfHeaterSets = source.NumberOfHeaterSets;
                TraceRatioPerHeaterSet = source.TraceRatioPerHeaterSet;
                IsParallelHeater = source.IsParallelHeater;
                IsCableFamilyUserSelected = source.IsCableFamilyUserSelected;
                UseSameHeaterForAllSegments = source.UseSameHeaterForAllSegments;
                ConnectionOrder = source.ConnectionOrder;
                MaxExposureTemp = source.MaxExposureTemp;
                MaxProductTemp = source.MaxProductTemp;
                ForceTESHColdLeads = source.ForceTESHColdLeads;
                MaxIntermittentExposure = source.MaxIntermittentExposure;
                IsChannelAboveCenterline = source.IsChannelAboveCenterline;
                MinAmbientTemp = source.MinAmbientTemp;
                MaxAmbientTemp = source.MaxAmbientTemp;
                StartUpAmbientTemp = source.StartUpAmbientTemp;
                Wind = source.Wind;
                IsUpdating = source.IsUpdating;
                ID = source.ID;
                InstanceID = source.InstanceID;

                // The nested conversions run in the same order as in Copy, so a failure leaves the
                // same mix of new and earlier values.
                try
                {
                    Circuit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Circuit, Circuit>(source.Circuit);
                    ChemicalExposure = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ChemicalExposure, ChemicalExposure>(source.ChemicalExposure);
                    ConnectionComponent = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent, ConnectionComponent>(source.ConnectionComponent);
                    ConnectionDefaultComponent = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultComponent, ConnectionDefaultComponent>(source.ConnectionDefaultComponent);
                    ConnectionDefaultMIQSpecification = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultMIQSpecification, ConnectionDefaultMIQSpecification>(source?.ConnectionDefaultMIQSpecification);
                    ConnectionMIQSpecification = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQSpecification, ConnectionMIQSpecification>(source.ConnectionMIQSpecification);
                    InstallationMethod = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.InstallationMethod, InstallationMethod>(source.InstallationMethod);
                    CableFamily = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CableFamily, CableFamily>(source.CableFamily);
                    CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
                    Unit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Unit, Unit>(source.Unit);
                    AddToList<Common.DomainObjects.DataObjects.Segment, Segment>(source?.Segments, Segments);
                    DesignConnection = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignConnection, DesignConnection>(source.DesignConnection);

                }
                catch (Exception e)
                {
                    throw;
                }
                return this;
        }

        /// <summary>
        /// Builds a domain connection from this DTO. Only part of the scalars is written back; the
        /// Imperial values, the branch and splice flags, CableFamilyID and the MIQ cold lead fields
        /// are not set on the target.
        /// </summary>
        public Common.DomainObjects.DataObjects.Connection Map()
        {
            // Each call makes a separate domain object, so mapping the same DTO twice passes two
            // distinct targets to the repository registration.
            Common.DomainObjects.DataObjects.Connection target = new Common.DomainObjects.DataObjects.Connection();

            // Property change events are turned off on the new target before any field is set.
            target.PropertyChangeEventsEnabled = false;

            // Only these twenty scalars are written back; CircuitName, IsMultiSegment, HasLoop,
            // the trace ratio limits, UseMaximumExposure, MaxTrueExposureTemp, NextSegmentOrder,
            // MIQMethodOfProtection, ChemicalExposureID, InstallationMethodID, CircuitID,
            // IsUpdating, ID and InstanceID are left as the new target has them.
            target.ConnectionID = this.ConnectionID;
            target.ConnectionName = this.ConnectionName;
            target.ConnectionOrder = this.ConnectionOrder;
            target.ForceTESHColdLeads = this.ForceTESHColdLeads;
            target.IsCableFamilyUserSelected = this.IsCableFamilyUserSelected;
            target.IsChannelAboveCenterline = this.IsChannelAboveCenterline;
            target.IsParallelHeater = this.IsParallelHeater;
            target.IsTransforming = this.IsTransforming;
            // The int temperatures are the ones written back: with MaxExposureTemp 65 and
            // MaxExposureTempImperial 149.0 on the DTO, the target receives 65 and the 149.0 is
            // not passed on.
            target.MaxAmbientTemp = this.MaxAmbientTemp;
            target.MaxExposureTemp = this.MaxExposureTemp;
            target.MaxIntermittentExposure = this.MaxIntermittentExposure;
            target.MaxProductTemp = this.MaxProductTemp;
            target.MinAmbientTemp = this.MinAmbientTemp;
            target.NeedsLayout = this.NeedsLayout;
            target.NumberOfHeaterSets = this.NumberOfHeaterSets;
            target.StartUpAmbientTemp = this.StartUpAmbientTemp;
            target.TraceRatioPerHeaterSet = this.TraceRatioPerHeaterSet;
            target.UserSpecifiedTraceRatio = this.UserSpecifiedTraceRatio;
            target.UseSameHeaterForAllSegments = this.UseSameHeaterForAllSegments;
            target.Wind = this.Wind;

            // The target goes into the instance repository before its nested objects are mapped,
            // so nested parts that look it up can find it.
            AddTargetToInstanceRepository<Connection, Galvinia.Common.DomainObjects.DataObjects.Connection>(target);
            // The circuit is not mapped from the nested Circuit DTO but looked up in the
            // repository by CircuitID, so it must already be registered there.
            target.Circuit = GetInstanceRepositoryObject<Common.DomainObjects.DataObjects.Circuit>(this.CircuitID, false);

            // Each MapIfNotNull result is assigned even when the DTO part is null, so the target
            // property is always replaced rather than kept at its constructor value.
            target.ChemicalExposure = MapIfNotNull<ChemicalExposure, Galvinia.Common.DomainObjects.DataObjects.ChemicalExposure>(ChemicalExposure);
            target.ConnectionDefaultComponent = MapIfNotNull<ConnectionDefaultComponent, Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultComponent>(ConnectionDefaultComponent);
            target.ConnectionDefaultMIQSpecification = MapIfNotNull<ConnectionDefaultMIQSpecification, Galvinia.Common.DomainObjects.DataObjects.ConnectionDefaultMIQSpecification>(ConnectionDefaultMIQSpecification);
            target.ConnectionMIQSpecification = MapIfNotNull<ConnectionMIQSpecification, Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQSpecification>(ConnectionMIQSpecification);
            target.InstallationMethod = MapIfNotNull<InstallationMethod, Galvinia.Common.DomainObjects.DataObjects.InstallationMethod>(InstallationMethod);
            // CableFamily is ignored by JSON, so on a DTO that came from deserialization it is
            // null here and the target gets whatever MapIfNotNull returns for null.
            target.CableFamily = MapIfNotNull<CableFamily, Galvinia.Common.DomainObjects.DataObjects.CableFamily>(CableFamily);
            // Segments are mapped into the list the new target already owns. Unit and
            // DefaultComponent are never mapped back.
            AddToList(Segments, target?.Segments);
            // ConnectionComponent is mapped after the segments, while the inbound methods convert
            // it before them, so if a segment mapping throws, the already registered target has no
            // component, design connection or status assigned.
            target.ConnectionComponent = MapIfNotNull<ConnectionComponent, Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent>(ConnectionComponent);
            target.DesignConnection = MapIfNotNull<DesignConnection, Galvinia.Common.DomainObjects.DataObjects.DesignConnection>(DesignConnection);
            target.CircuitStatus = MapIfNotNull<ProjectCircuitStatus, Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(CircuitStatus);

            // The target is returned with property change events still switched off; nothing in
            // this method turns them back on.
            return target;
        }

        public string CircuitName { get; set; }
        public bool NeedsLayout { get; set; }
        public bool IsMultiSegment { get; set; }
        public bool HasMultiSegmentBranch { get; set; }
        public bool HasTSplice { get; set; }
        public bool HasLoop { get; set; }
        public bool HasPowerSplice { get; set; }
        /// <summary>
        /// NumBranches is copied as is; nothing here checks it against HasMultiSegmentBranch or the
        /// number of segments.
        /// </summary>
        public int NumBranches { get; set; }
        public bool CanUserSelectCableIfUsingSameForAllSegments { get; set; }
        public bool IsMIQCableFamilySelected { get; set; }
        public bool IsTESHCableFamilySelected { get; set; }
        public bool IsTESHorTEKorHTEKCableFamilySelected { get; set; }
        /// <summary>
        /// MaxPipeTraceRatio is not nullable, while PipeTraceRatio is nullable; the two differ only
        /// in that.
        /// </summary>
        public int MaxPipeTraceRatio { get; set; }
        public int? PipeTraceRatio { get; set; }
        public bool UseMaximumExposure { get; set; }
        /// <summary>
        /// The MIQ cold lead values are nullable, so a null on the domain side comes through Copy
        /// as null.
        /// </summary>
        public decimal? MIQColdLeadLength { get; set; }
        public int? MIQColdLeadSize { get; set; }
        /// <summary>
        /// The Imperial temperatures and wind are doubles, while their counterparts further down
        /// are ints, some of them nullable.
        /// </summary>
        public double MaxExposureTempImperial { get; set; }
        public double MaxIntermittentTempImperial { get; set; }
        /// <summary>
        /// MaxTrueExposureTemp is a double although it has no Imperial suffix, while
        /// MaxExposureTemp is an int.
        /// </summary>
        public double MaxTrueExposureTemp { get; set; }
        public double MaxTrueExposureTempImperial { get; set; }
        public double MaxProductTempImperial { get; set; }
        public double StartUpAmbientTempImperial { get; set; }
        public double MinAmbientTempImperial { get; set; }
        public double MaxAmbientTempImperial { get; set; }
        public double WindImperial { get; set; }
        public bool IsTransforming { get; set; }

        public int NextSegmentOrder { get; set; }
        public int? CableFamilyID { get; set; }
        public int ChemicalExposureID { get; set; }
        /// <summary>
        /// CircuitID is the key the parameterless Map uses to fetch the domain circuit from the
        /// repository.
        /// </summary>
        public Guid CircuitID { get; set; }
        public int InstallationMethodID { get; set; }
        public Guid ConnectionID { get; set; }
        public string ConnectionName { get; set; }
        public bool UserSpecifiedTraceRatio { get; set; }
        public int? NumberOfHeaterSets { get; set; }
        public int? TraceRatioPerHeaterSet { get; set; }
        public bool IsParallelHeater { get; set; }
        public bool IsCableFamilyUserSelected { get; set; }
        public bool UseSameHeaterForAllSegments { get; set; }
        public int ConnectionOrder { get; set; }
        /// <summary>
        /// These int temperatures are the values the parameterless Map writes back;
        /// MaxExposureTemp, MaxProductTemp, MinAmbientTemp and MaxAmbientTemp are not nullable, so
        /// they cannot mark an unset value and are 0 on a new DTO.
        /// </summary>
        public int MaxExposureTemp { get; set; }
        public int MaxProductTemp { get; set; }
        public bool ForceTESHColdLeads { get; set; }
        public int? MaxIntermittentExposure { get; set; }
        public bool? IsChannelAboveCenterline { get; set; }
        public int MinAmbientTemp { get; set; }
        public int MaxAmbientTemp { get; set; }
        public int? StartUpAmbientTemp { get; set; }
        public int? Wind { get; set; }
        public bool IsUpdating { get; set; }

        /// <summary>
        /// ID is a Guid here, while the component field and component type DTOs use an int ID.
        /// </summary>
        public Guid ID { get; set; }
        public Guid InstanceID { get; set; }
        /// <summary>
        /// No method in this class assigns these state flags, so a copied or mapped DTO has them at
        /// false unless deserialization or a caller sets them.
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        /// <summary>
        /// The parameterless Map never reads this flag on the DTO; it always switches the target's
        /// flag off.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }

        /// <summary>
        /// FirstSegment, PowerNode and DesignHeaterSets are never set by Copy or Map.
        /// </summary>
        public Segment FirstSegment { get; set; }

        /// <summary>
        /// No method here assigns Nodes, so it stays null unless something else sets it.
        /// </summary>
        [JsonIgnore]
        // not serialized: client side property
        // list of nodes in this connection
        public IQueryable<Node> Nodes { get; set; }

        public Node PowerNode { get; set; }

        public List<DesignHeaterSet> DesignHeaterSets { get; set; }

        /// <summary>
        /// Replaced by a new list on every Copy or Map(source) with a non-null source; the
        /// parameterless Map reads it to fill the target's own segment list.
        /// </summary>
        public List<Segment> Segments { get; set; }

        /// <summary>
        /// Nullable, so a connection with no method of protection carries null rather than the
        /// first enum value.
        /// </summary>
        public e_MIQMethodOfProtection? MIQMethodOfProtection { get; set; }

        /// <summary>
        /// DefaultComponent is not filled by Copy or Map; those fill ConnectionDefaultComponent
        /// instead.
        /// </summary>
        public DefaultComponent DefaultComponent { get; set; }
        /// <summary>
        /// ChemicalExposure and ChemicalExposureID are copied separately, and only the nested
        /// object is written back, so changing just the ID on the DTO does not reach the domain
        /// object.
        /// </summary>
        public ChemicalExposure ChemicalExposure { get; set; }
        public ConnectionComponent ConnectionComponent { get; set; }
        public ConnectionDefaultComponent ConnectionDefaultComponent { get; set; }
        public ConnectionDefaultMIQSpecification ConnectionDefaultMIQSpecification { get; set; }
        public ConnectionMIQSpecification ConnectionMIQSpecification { get; set; }

        // design instance properties
        public DesignConnection DesignConnection { get; set; }
        /// <summary>
        /// Edits to this nested Circuit are not sent back; which circuit the target gets depends
        /// only on CircuitID.
        /// </summary>
        public Circuit Circuit { get; set; }
        /// <summary>
        /// As with ChemicalExposure, only the nested object reaches the domain side;
        /// InstallationMethodID is not written back.
        /// </summary>
        public InstallationMethod InstallationMethod { get; set; }
        /// <summary>
        /// CableFamily is filled by Copy and read by Map but not serialized, so after a trip
        /// through JSON only CableFamilyID remains.
        /// </summary>
        [JsonIgnore]
        public CableFamily CableFamily { get; set; }
        /// <summary>
        /// Written back to the domain property of the same name and mapped last in the
        /// parameterless Map.
        /// </summary>
        public ProjectCircuitStatus CircuitStatus { get; set; }
        public Unit Unit { get; set; }

        /// <summary>
        /// Not serialized, and the parameterless Map does not copy it to the domain target, so a
        /// validation result on this DTO stays here.
        /// </summary>
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
        // dictionary of generated tags for a connection component
        public Dictionary<string, List<SequenceTag>> ComponentTagSequences { get; set; }
        // dictionary of replacements - for the consumer to use later
        public Dictionary<string, string> Replacements { get; set; }
    }
}
