/*
 * Lists the numeric result and error codes of the design calculations in bands: 0 to 32, then 50,
 * 100 to 111, 208, 700, 800 and 4000, then 100000 to 100041 and 101000 to 101031. No underlying
 * type is declared, so the values are ints. Most members carry a LocalizableDescription with a
 * resource key for their message text. NetherlandsError and every member from 101009 to the end
 * have none.
 */
using Galvinia.Common.Base;

namespace Galvinia.Common.Base
{
    /// <summary>
    /// Values are persisted and compared as numbers, so never renumber a member; codes are not
    /// contiguous and gaps are intentional.
    /// </summary>
    public enum e_ErrorNumber
    {
        /// <summary>
        /// Zero is the default of any enum, so an unassigned field or a default(e_ErrorNumber)
        /// reads as Success.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_Success")]
        Success = 0,
        /// <summary>
        /// From here through TwentyPercentPowerDrop the values run 1 to 11 without a gap. Each key
        /// is e_ErrorNumber_ followed by the member name.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_InsufficientCableOutput")]
        InsufficientCableOutput = 1,
        [LocalizableDescription("e_ErrorNumber_PowerDrop")]
        PowerDrop = 2,
        [LocalizableDescription("e_ErrorNumber_ConductorTemperature")]
        ConductorTemperature = 3,
        [LocalizableDescription("e_ErrorNumber_SheathTemperature")]
        SheathTemperature = 4,
        [LocalizableDescription("e_ErrorNumber_StartupAmperage")]
        StartupAmperage = 5,
        [LocalizableDescription("e_ErrorNumber_OperatingAmperage")]
        OperatingAmperage = 6,
        [LocalizableDescription("e_ErrorNumber_HazardousTemperatureLimit")]
        HazardousTemperatureLimit = 7,
        [LocalizableDescription("e_ErrorNumber_MaximumProductTemperature")]
        MaximumProductTemperature = 8,
        [LocalizableDescription("e_ErrorNumber_ShortCircuitCriteria")]
        ShortCircuitCriteria = 9,
        [LocalizableDescription("e_ErrorNumber_CircuitBreakerLoad")]
        CircuitBreakerLoad = 10,
        /// <summary>
        /// After 11 the next value used is 20, so 12 to 19 belong to no member.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_TwentyPercentPowerDrop")]
        TwentyPercentPowerDrop = 11,
        /// <summary>
        /// Declaration order is not numeric order here: values 20 to 26 are split around
        /// SheathTemperatureHazardous, which is 22.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_SheathTemperatureUSOrCanadaDivisions1Or3")]
        SheathTemperatureUSOrCanadaDivision1 = 20,
        /// <summary>
        /// The key names Divisions 2 or 4 while the member is Division2; the US zone members below
        /// differ from their keys in the same way.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_SheathTemperatureUSOrCanadaDivisions2Or4")]
        SheathTemperatureUSOrCanadaDivision2 = 21,
        [LocalizableDescription("e_ErrorNumber_SheathTemperatureCanadaZonesT1OrT2")]
        SheathTemperatureCanadaZonesT1OrT2 = 23,
        [LocalizableDescription("e_ErrorNumber_SheathTemperatureCanadaZonesT3ThruT6")]
        SheathTemperatureCanadaZonesT3ThruT6 = 24,
        [LocalizableDescription("e_ErrorNumber_SheathTemperatureUSZones1Or3")]
        SheathTemperatureUSZone1 = 25,
        [LocalizableDescription("e_ErrorNumber_SheathTemperatureUSZones2Or4")]
        SheathTemperatureUSZone2 = 26,
        /// <summary>
        /// Declared after the zone codes but numbered 22; keep this value when reordering members.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_SheathTemperatureHazardous")]
        SheathTemperatureHazardous = 22,
        /// <summary>
        /// With 22 taken by SheathTemperatureHazardous, every value from 20 to 32 is used exactly
        /// once.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_PlasticPipeTemperature")]
        PlasticPipeTemperature = 27,
        /// <summary>
        /// Casting an unknown number to this enum keeps that number rather than turning it into
        /// UndefinedError, so this member appears only where it is assigned by name.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_UndefinedError")]
        UndefinedError = 28,
        [LocalizableDescription("e_ErrorNumber_Limiter")]
        Limiter = 29,
        [LocalizableDescription("e_ErrorNumber_OperatingConductorTemperature")]
        OperatingConductorTemperature = 30,
        [LocalizableDescription("e_ErrorNumber_OperatingSheathTemperature")]
        OperatingSheathTemperature = 31,
        [LocalizableDescription("e_ErrorNumber_CableOutput")]
        CableOutput = 32,
        /// <summary>
        /// 50 stands alone between the block ending at 32 and the one starting at 100.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_StabilizedTemperature")]
        StabilizedTemperature = 50,
        /// <summary>
        /// This block runs 100 to 111 with 103 unused.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_HTEKSheathTemperature")]
        HTEKSheathTemperature = 100,
        [LocalizableDescription("e_ErrorNumber_CableConductorTemperature")]
        CableConductorTemperature = 101,
        [LocalizableDescription("e_ErrorNumber_HazardousConductorTemperature")]
        HazardousConductorTemperature = 102,
        [LocalizableDescription("e_ErrorNumber_AmperageExceedsBreakerSize")]
        AmperageExceedsBreakerSize = 104,
        [LocalizableDescription("e_ErrorNumber_CablePlasticPipeTemperature")]
        CablePlasticPipeTemperature = 105,
        [LocalizableDescription("e_ErrorNumber_WarningNearPipeLimit")]
        WarningNearPipeLimit = 106,
        [LocalizableDescription("e_ErrorNumber_CableOutputInsufficient")]
        CableOutputInsufficient = 107,
        [LocalizableDescription("e_ErrorNumber_ExceedsOverdesignLimit")]
        ExceedsOverdesignLimit = 108,
        [LocalizableDescription("e_ErrorNumber_ExceedsColdLeadLimit")]
        ExceedsColdLeadLimit = 109,
        [LocalizableDescription("e_ErrorNumber_ExceedsTerminatorLimit")]
        ExceedsTerminatorLimit = 110,
        [LocalizableDescription("e_ErrorNumber_ExceedsTerminatorAmperage")]
        ExceedsTerminatorAmperage = 111,
        /// <summary>
        /// Carries no LocalizableDescription, so description lookups for this member have no
        /// resource key to resolve.
        /// </summary>
        NetherlandsError = 208,
        /// <summary>
        /// 700, 800 and 4000 are single values with no neighbours.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_ExcessiveCableOutput")]
        ExcessiveCableOutput = 700,
        [LocalizableDescription("e_ErrorNumber_CableOutputExceedsApprovalAgency")]
        CableOutputExceedsApprovalAgency = 800,
        [LocalizableDescription("e_ErrorNumber_SpiralError")]
        SpiralError = 4000,

        // Error numbers from 100000 to 100999 signify design exceptions that occurred in the calculations library.
        [LocalizableDescription("e_ErrorNumber_ExpectedExceptionInCalculationsLibrary")]
        ExpectedExceptionInCalculationsLibrary = 100000,
        /// <summary>
        /// Values from 100000 to 100999 are design exceptions raised by the calculations library,
        /// per the range noted above.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_UnexpectedExceptionInCalculationsLibrary")]
        UnexpectedExceptionInCalculationsLibrary = 100001,
        [LocalizableDescription("e_ErrorNumber_NoInputDesignSpecified")]
        NoInputDesignSpecified = 100002,
        [LocalizableDescription("e_ErrorNumber_InconsistentHeaterStylesWithinCircuit")]
        InconsistentHeaterStylesWithinCircuit = 100003,
        [LocalizableDescription("e_ErrorNumber_InconsistentCableFamilyWithinCircuit")]
        InconsistentCableFamilyWithinCircuit = 100004,
        [LocalizableDescription("e_ErrorNumber_NoSufficientCableWithinFamily")]
        NoSufficientCableWithinFamily = 100005,
        [LocalizableDescription("e_ErrorNumber_NoCableMeetsMinimumResistanceRequirement")]
        NoCableMeetsMinimumResistanceRequirement = 100006,
        [LocalizableDescription("e_ErrorNumber_NoPasses")]
        NoPasses = 100007,
        [LocalizableDescription("e_ErrorNumber_PipeTemperatureExceeds1500Degrees")]
        PipeTemperatureExceeds1500Degrees = 100008,
        [LocalizableDescription("e_ErrorNumber_NegativeDownstreamAmperage")]
        NegativeDownstreamAmperage = 100009,
        [LocalizableDescription("e_ErrorNumber_MaxPipeTraceRatioExceeded")]
        MaxPipeTraceRatioExceeded = 100010,
        /// <summary>
        /// Resource keys ending in _FORMAT are format strings and expect arguments when the message
        /// is built.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_SegmentLevelErrorOccurred_FORMAT")]
        SegmentLevelErrorOccurred = 100011,
        [LocalizableDescription("e_ErrorNumber_CompositeInsulationWillNotConverge")]
        CompositeInsulationWillNotConverge = 100012,
        [LocalizableDescription("e_ErrorNumber_ProcessTemperatureExceedsMaxSheath_FORMAT")]
        ProcessTemperatureExceedsMaxSheath = 100013,
        [LocalizableDescription("e_ErrorNumber_MaximumSpoolLengthExceeded")]
        MaximumSpoolLengthExceeded = 100014,
        [LocalizableDescription("e_ErrorNumber_NoAutoSelectableCableFamilySupported")]
        NoAutoSelectableCableFamilySupported = 100015,
        [LocalizableDescription("e_ErrorNumber_NonSensorSegmentIsBelowMaintenanceTemperature")]
        NonSensorSegmentIsBelowMaintenanceTemperature = 100016,
        [LocalizableDescription("e_ErrorNumber_ConnectionLevelErrorOccurred_FORMAT")]
        ConnectionLevelErrorOccurred = 100017,
        [LocalizableDescription("e_ErrorNumber_CircuitBreakerSizeExceedsGreatestCableAmperageLimit")]
        CircuitBreakerSizeExceedsGreatestCableAmperageLimit = 100018,
        /// <summary>
        /// Unlike the segment and connection codes at 100011 and 100017, this key has no _FORMAT
        /// suffix, so its message is used without arguments.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_CircuitLevelErrorOccurred")]
        CircuitLevelErrorOccurred = 100019,
        [LocalizableDescription("e_ErrorNumber_OperatingCableTemperatureExceedsTapeLimit")]
        OperatingCableTemperatureExceedsTapeLimit = 100020,
        [LocalizableDescription("e_ErrorNumber_MaximumCableTemperatureExceedsTapeLimit")]
        MaximumCableTemperatureExceedsTapeLimit = 100021,
        /// <summary>
        /// A success code that still carries segment warnings; treat it as a pass, not as Success.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_SuccessWithSegmentWarnings_FORMAT")]
        SuccessWithSegmentWarnings = 100022,
        /// <summary>
        /// This is the connection-level counterpart of SuccessWithSegmentWarnings, and its key is
        /// likewise a _FORMAT key.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_SuccessWithConnectionWarnings_FORMAT")]
        SuccessWithConnectionWarnings = 100023,
        [LocalizableDescription("e_ErrorNumber_WarningMaximumIntermittentTemperature")]
        WarningMaximumIntermittentTemperature = 100024,
        [LocalizableDescription("e_ErrorNumber_WarningHeatSinkMaxRecommendedLength")]
        WarningHeatSinkMaxRecommendedLength = 100025,
        [LocalizableDescription("e_ErrorNumber_OperatingTempGreaterThanMaxPipeTemp")]
        OperatingTempGreaterThanMaxPipeTemp = 100026,
        [LocalizableDescription("e_ErrorNumber_SheathTempGreaterThanMaxPipeTemp")]
        SheathTempGreaterThanMaxPipeTemp = 100027,
        [LocalizableDescription("e_ErrorNumber_RunawayTempGreaterThanMaxPipeTemp")]
        RunawayTempGreaterThanMaxPipeTemp = 100028,
        [LocalizableDescription("e_ErrorNumber_MaxCableTemperatureExceedsCableFamilyMaxExposureTemp")]
        MaxCableTemperatureExceedsCableFamilyMaxExposureTemp = 100029,
        [LocalizableDescription("e_ErrorNumber_MaxControlledPipeTempExceedsMaxMaintenanceTemp")]
        MaxControlledPipeTempExceedsMaxMaintenanceTemp = 100030,
        /// <summary>
        /// Despite the Success prefix its value is nonzero, so a comparison with Success does not
        /// match it.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_SuccessWithoutValidComponents")]
        SuccessWithoutValidComponents = 100031,
        [LocalizableDescription("e_ErrorNumber_NoInsulationLargeEnoughForHeatsink")]
        NoInsulationLargeEnoughForHeatsink = 100032,
        /// <summary>
        /// The warning and the error for missing power connection kits are separate numbers, 100033
        /// and 100034, each with its own key.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_WarningNoPowerConnectionKits")]
        WarningNoPowerConnectionKits = 100033,
        [LocalizableDescription("e_ErrorNumber_NoPowerConnectionKits")]
        NoPowerConnectionKits = 100034,
        [LocalizableDescription("e_ErrorNumber_NoEndSeals")]
        NoEndSeals = 100035,
        /// <summary>
        /// Resource key names differ from the member names from here on, so search by key, not by
        /// member.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_Splice" )]
        NoSplice = 100036,
        [LocalizableDescription("e_ErrorNumber_Tees" )]
        NoTees = 100037,
        [LocalizableDescription("e_ErrorNumber_Controllers")]
        NoControllers = 100038,
        [LocalizableDescription("e_ErrorNumber_Sensors")]
        NoSensors = 100039,
        [LocalizableDescription("e_ErrorNumber_Tapes")]
        NoTapes = 100040,
        /// <summary>
        /// Named as a warning, unlike the other missing-component codes beside it.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_Terminators")]
        WarningNoTerminators = 100041,

        /// <summary>
        /// Values from 101000 up cover auto-selection failures of a cable family and the
        /// time-to-temperature warning.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_NoAutoSelectableCableFamilies")]
        NoAutoSelectableCableFamilies = 101000,
        [LocalizableDescription("e_ErrorNumber_NoAutoSelectableCableFamilyForElectricalStandards")]
        NoAutoSelectableCableFamilyForElectricalStandards = 101001,
        [LocalizableDescription("e_ErrorNumber_NoAutoSelectableCableFamilyForMaintenanceTemperature")]
        NoAutoSelectableCableFamilyForMaintenanceTemperature = 101002,
        [LocalizableDescription("e_ErrorNumber_NoAutoSelectableCableFamilyForMaxExposureTemperature")]
        NoAutoSelectableCableFamilyForMaxExposureTemperature = 101003,
        [LocalizableDescription("e_ErrorNumber_NoAutoSelectableCableFamilyForVoltage")]
        NoAutoSelectableCableFamilyForVoltage = 101004,
        [LocalizableDescription("e_ErrorNumber_NoAutoSelectableCableFamilyForCircuitBreakerSize")]
        NoAutoSelectableCableFamilyForCircuitBreakerSize = 101005,
        [LocalizableDescription("e_ErrorNumber_NoAutoSelectableCableFamilyForAluminumTape")]
        NoAutoSelectableCableFamilyForAluminumTape = 101006,
        [LocalizableDescription("e_ErrorNumber_NoAutoSelectableCableFamilyForPlasticPipe")]
        NoAutoSelectableCableFamilyForPlasticPipe = 101007,
        [LocalizableDescription("e_ErrorNumber_WarningTimeToTemperatureIsLongerThanDesired")]
        WarningTimeToTemperatureIsLongerThanDesired = 101008,
        /// <summary>
        /// Values from 101009 to 101031 are contiguous, and the member names here follow several
        /// naming styles that must be used exactly as written.
        /// </summary>
        e_NumberOfHeaterSetsGreaterThanCircuitBreakerSize = 101009,
        e_CableMaxLimitReached = 101010,
        MaximumCableLengthExceeded = 101011,
        ERR_OUTPUT_IS_BELOW_80 = 101012,
        ERR_PIPE_TRACE_RATIO_UNACHEIVABLE = 101013,
        EV_CableAutoSelectionNoCandidateFamiliesForContingents = 101014,
        eErrExceededPipeTempMaxExposureInput = 101015,
        NoKitComponentsAreAvailable = 101016,
        CircuitTemperatureExceeded = 101017,
        SegmentTemperatureExceeded = 101018,
        ConnectionTemperatureExceeded = 101019,
        PipeTemperatureExceeded = 101020,
        CableWorksRequired = 101021,
        ERR_CIRCUIT_TEMP_EXCEED_SAFETY_MARGIN = 101022,
        ERR_CIRCUIT_TEMP_WOULD_EXCEED_MAX = 101023,
        ERR_CIRCUIT_TEMP_WOULD_EXCEED_MAX_UL_FM = 101024,
        ERR_CIRCUIT_TEMP_WOULD_EXCEED_SAFTEY_MARGIN_UL_FM = 101025,
        ERR_DANGER_IN_DIV_ONE_ZONE_TWO = 101026,
        ERR_FAILED_HEATSINK = 101027,
        eErrCircuitCurrentLimitExceeds = 101028,
        eErrCircuitOperatingCurrentLimitExceeds = 101029,
        /// <summary>
        /// This member's name already begins with e_ErrorNumber_, the prefix the resource keys use,
        /// yet it carries no LocalizableDescription.
        /// </summary>
        e_ErrorNumber_TraceNonHeatingCoreExceedsMaximumPowerOutput = 101030,
        /// <summary>
        /// The highest value in the enum is 101031, so the next code in this block would be 101032.
        /// </summary>
        e_ErrorNumber_ConmpositeComponentRequirementVariesBetweenChildParts = 101031
    }
}
