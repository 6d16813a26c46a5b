/*
 * Declares a settable connection within a circuit, keyed by Guid, holding its design inputs and a
 * set of flags about its layout and cable choice. Temperatures and wind appear twice, as ints
 * (some nullable) and as doubles named with an Imperial suffix, and nothing here keeps the two in
 * step. Cable choice is described by a nullable CableFamilyID and CableFamily reference, several
 * family flags, trace-ratio fields, and MIQ cold-lead and protection settings. Structure comes
 * from segments, nodes, heater sets, a first segment and a power node.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IConnection
    {
        #region [ Properties ]
        /// <summary>
        /// A string of its own, next to the CircuitID key and the Circuit reference.
        /// </summary>
        string CircuitName { get; set; }
        bool NeedsLayout { get; set; }
        bool IsMultiSegment { get; set; }
        bool HasMultiSegmentBranch { get; set; }
        bool HasTSplice { get; set; }
        bool HasLoop { get; set; }
        bool HasPowerSplice { get; set; }
        int NumBranches { get; set; }
        bool CanUserSelectCableIfUsingSameForAllSegments { get; set; }
        bool IsMIQCableFamilySelected { get; set; }
        bool IsTESHCableFamilySelected { get; set; }
        /// <summary>
        /// Declared as its own flag and not computed here from the two flags above.
        /// </summary>
        bool IsTESHorTEKorHTEKCableFamilySelected { get; set; }
        /// <summary>
        /// MaxPipeTraceRatio is a plain int, while PipeTraceRatio is nullable and may be unset.
        /// </summary>
        int MaxPipeTraceRatio { get; set; }
        System.Nullable<int> PipeTraceRatio { get; set; }
        bool UseMaximumExposure { get; set; }
        /// <summary>
        /// MIQColdLeadLength is a decimal and MIQColdLeadSize an int, and both are nullable.
        /// </summary>
        System.Nullable<decimal> MIQColdLeadLength { get; set; }
        System.Nullable<int> MIQColdLeadSize { get; set; }
        /// <summary>
        /// The Imperial fields are doubles, while the matching temperature and wind fields further
        /// down are ints.
        /// </summary>
        double MaxExposureTempImperial { get; set; }
        double MaxIntermittentTempImperial { get; set; }
        /// <summary>
        /// MaxTrueExposureTemp has no int counterpart below, unlike the other temperatures.
        /// </summary>
        double MaxTrueExposureTemp { get; set; }
        double MaxTrueExposureTempImperial { get; set; }
        double MaxProductTempImperial { get; set; }
        double StartUpAmbientTempImperial { get; set; }
        double MinAmbientTempImperial { get; set; }
        double MaxAmbientTempImperial { get; set; }
        double WindImperial { get; set; }
        bool IsTransforming { get; set; }
        int NextSegmentOrder { get; set; }
        System.Nullable<int> CableFamilyID { get; set; }
        int ChemicalExposureID { get; set; }
        System.Guid CircuitID { get; set; }
        int InstallationMethodID { get; set; }
        System.Guid ConnectionID { get; set; }
        string ConnectionName { get; set; }
        /// <summary>
        /// Sits with the nullable NumberOfHeaterSets and TraceRatioPerHeaterSet, which may be
        /// unset.
        /// </summary>
        bool UserSpecifiedTraceRatio { get; set; }
        System.Nullable<int> NumberOfHeaterSets { get; set; }
        System.Nullable<int> TraceRatioPerHeaterSet { get; set; }
        bool IsParallelHeater { get; set; }
        bool IsCableFamilyUserSelected { get; set; }
        bool UseSameHeaterForAllSegments { get; set; }
        int ConnectionOrder { get; set; }
        int MaxExposureTemp { get; set; }
        int MaxProductTemp { get; set; }
        bool ForceTESHColdLeads { get; set; }
        /// <summary>
        /// Nullable, while MaxIntermittentTempImperial above is a non-nullable double.
        /// </summary>
        System.Nullable<int> MaxIntermittentExposure { get; set; }
        /// <summary>
        /// A nullable bool, so it can be true, false or unset.
        /// </summary>
        System.Nullable<bool> IsChannelAboveCenterline { get; set; }
        int MinAmbientTemp { get; set; }
        int MaxAmbientTemp { get; set; }
        /// <summary>
        /// StartUpAmbientTemp and Wind are nullable, while MinAmbientTemp and MaxAmbientTemp are
        /// not.
        /// </summary>
        System.Nullable<int> StartUpAmbientTemp { get; set; }
        System.Nullable<int> Wind { get; set; }
        bool IsUpdating { get; set; }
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
        Galvinia.CompuTrace.API.DTO.Segment FirstSegment { get; set; }
        Galvinia.CompuTrace.API.DTO.Node PowerNode { get; set; }
        /// <summary>
        /// A nullable enum among the object references, so a connection may carry no MIQ method of
        /// protection.
        /// </summary>
        System.Nullable<Galvinia.Common.Base.e_MIQMethodOfProtection> MIQMethodOfProtection { get; set; }
        Galvinia.CompuTrace.API.DTO.DefaultComponent DefaultComponent { get; set; }
        Galvinia.CompuTrace.API.DTO.ChemicalExposure ChemicalExposure { get; set; }
        Galvinia.CompuTrace.API.DTO.ConnectionComponent ConnectionComponent { get; set; }
        /// <summary>
        /// Default and connection-specific versions of the component and the MIQ specification are
        /// separate references.
        /// </summary>
        Galvinia.CompuTrace.API.DTO.ConnectionDefaultComponent ConnectionDefaultComponent { get; set; }
        Galvinia.CompuTrace.API.DTO.ConnectionDefaultMIQSpecification ConnectionDefaultMIQSpecification { get; set; }
        Galvinia.CompuTrace.API.DTO.ConnectionMIQSpecification ConnectionMIQSpecification { get; set; }
        Galvinia.CompuTrace.API.DTO.DesignConnection DesignConnection { get; set; }
        Galvinia.CompuTrace.API.DTO.Circuit Circuit { get; set; }
        Galvinia.CompuTrace.API.DTO.InstallationMethod InstallationMethod { get; set; }
        Galvinia.CompuTrace.API.DTO.CableFamily CableFamily { get; set; }
        Galvinia.CompuTrace.API.DTO.ProjectCircuitStatus CircuitStatus { get; set; }
        Galvinia.CompuTrace.API.DTO.Unit Unit { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        #endregion

        #region [ Collections ]
        /// <summary>
        /// Maps a string key to an ordered list of SequenceTag DTOs.
        /// </summary>
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<Galvinia.CompuTrace.API.DTO.SequenceTag>> ComponentTagSequences { get; set; }
        System.Collections.Generic.Dictionary<string, string> Replacements { get; set; }
        /// <summary>
        /// An IQueryable, so each enumeration may run its query again, unlike the List collections
        /// below.
        /// </summary>
        System.Linq.IQueryable<Galvinia.CompuTrace.API.DTO.Node> Nodes { get; set; }
        System.Collections.Generic.List<Galvinia.CompuTrace.API.DTO.DesignHeaterSet> DesignHeaterSets { get; set; }
        /// <summary>
        /// A List held alongside FirstSegment. Nothing here requires FirstSegment to be its first
        /// item.
        /// </summary>
        System.Collections.Generic.List<Galvinia.CompuTrace.API.DTO.Segment> Segments { get; set; }
        #endregion

    }
}
