/*
 * Declares a per-circuit override record keyed by a CircuitID. It holds the chosen cold lead
 * length, cold lead size and quick disconnect as nullable int IDs, each with its own navigation
 * object. Alongside these sit raw heater figures, rounded counterparts and string part and display
 * values. It also reaches the related Circuit, Cable, Connection, circuit status and a list of
 * design segments. Only LastValidationResult carries JsonIgnore; the navigation members are not
 * marked.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.Common.Base;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.ObjectMapping;
using Newtonsoft.Json;
using Guid = System.Guid;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IMIQCircuitOverride
    {
        Guid CircuitID
        { get; set; }

        /// <summary>
        /// Nullable int, like the size and quick disconnect IDs that follow; each has a separately
        /// settable navigation object further down, and nothing in this contract keeps an ID and
        /// its object in step.
        /// </summary>
        int? MIQColdLeadLengthID
        { get; set; }

        int? MIQColdLeadSizeID
        { get; set; }

        int? MIQQuickDisconnectID
        { get; set; }

        bool PropertyChangeEventsEnabled
        { get; set; }

        Guid MIQCircuitOverrideID
        { get; set; }

        double SegmentLength
        { get; set; }

        string MIQColdLeadType
        { get; set; }

        string TagNumber
        { get; set; }

        /// <summary>
        /// Nullable double, unlike SegmentLength, BaseLength and LengthImperial, which always hold
        /// a value.
        /// </summary>
        double? MIQQuickDisconnectLength
        { get; set; }

        Guid ID
        { get; set; }

        double BaseLength
        { get; set; }

        double LengthImperial
        { get; set; }

        int MIQRating
        { get; set; }

        double MIQHeaterResistance
        { get; set; }

        double MIQHeaterVoltage
        { get; set; }

        double MIQHeaterOperatingCurrent
        { get; set; }

        double MIQHeaterMaximumCurrent
        { get; set; }

        double MIQHeaterPower
        { get; set; }

        /// <summary>
        /// The rounded members mix types: RoundedVoltage, RoundedPower and RoundedOperatingPower
        /// are int, so those three can only hold whole numbers, while the rest stay double.
        /// </summary>
        double RoundedLength
        { get; set; }

        double RoundedResistance
        { get; set; }

        int RoundedVoltage
        { get; set; }

        int RoundedPower
        { get; set; }

        int RoundedOperatingPower
        { get; set; }

        double RoundedPowerPerUnitLength
        { get; set; }

        double RoundedOperatingPowerPerUnitLength
        { get; set; }

        double RoundedOperatingWatts
        { get; set; }

        double RoundedOperatingCurrent
        { get; set; }

        double RoundedMaximumCurrent
        { get; set; }

        /// <summary>
        /// PartNumber and the two display members are plain strings; the contract does not say how
        /// they are built from the numeric members.
        /// </summary>
        string PartNumber
        { get; set; }

        string DisplayLength
        { get; set; }

        string DisplayColdLeadLength
        { get; set; }

        Guid InstanceID
        { get; set; }

        bool IsNew
        { get; set; }

        bool IsSelfDirty
        { get; set; }

        bool IsDirty
        { get; set; }

        bool IsDeleted
        { get; set; }

        Guid CorrelationID
        { get; set; }

        bool IsReference
        { get; set; }

        bool IsReferenceDto
        { get; set; }

        [JsonIgnore]
        Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        { get; set; }

        Circuit Circuit
        {get; set;}

        MIQColdLeadLength MIQColdLeadLength
        {get; set;}

        MIQColdLeadSize MIQColdLeadSize
        {get; set;}

        MIQQuickDisconnect MIQQuickDisconnect
        {get; set;}

        ProjectCircuitStatus CircuitStatus
        {get; set;}

        /// <summary>
        /// Non-nullable, whereas ColdLeadStyle below has the same enum type but is nullable; the
        /// two are independent members.
        /// </summary>
        e_MIQColdLeadStyle MIQColdLeadStyle
        {get; set;}

        Cable Cable
        {get; set;}

        e_MIQColdLeadStyle? ColdLeadStyle
        {get; set;}

        Connection Connection
        {get; set;}

        /// <summary>
        /// A concrete List rather than an interface type, so callers get a mutable list and the
        /// setter can replace it outright.
        /// </summary>
        System.Collections.Generic.List<DesignSegment> DesignSegments
        {get;set;}

    }
}
