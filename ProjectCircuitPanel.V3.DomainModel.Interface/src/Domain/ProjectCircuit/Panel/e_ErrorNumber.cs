/*
 * Result numbers for circuit and breaker checks, each tagged with a key that names its localized
 * text. Breaker.Validate returns members such as OperatingAmperage, StartupAmperage,
 * AmperageExceedsBreakerSize and Success, and Breaker copies the member name into Message, so
 * renaming a member changes that text. The numbers fall in separate bands (1–50, 100–111, a few
 * isolated values, 100000–100040, 101000–101008). Changing a value changes what every comparison
 * against that number means.
 */
namespace Domain.ProjectCircuit.Panel
{
    /// <summary>
    /// Numbers are explicit and not contiguous, and declaration order does not follow value (22 is
    /// declared after 26). Range 100000 and above holds calculation and selection outcomes; 101000
    /// and above holds auto-selection failures.
    /// </summary>
    public enum e_ErrorNumber
    {
        /// <summary>
        /// Success is 0, so any e_ErrorNumber field or variable that is never assigned holds
        /// Success.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_Success")]
        Success = 0,
        /// <summary>
        /// Values 1 to 11 run without gaps. A member added without an explicit value gets the
        /// previous value plus one. For example, a member placed after TwentyPercentPowerDrop = 11
        /// would get 12, so every new member here should be given its number.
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
        [LocalizableDescription("e_ErrorNumber_TwentyPercentPowerDrop")]
        TwentyPercentPowerDrop = 11,
        /// <summary>
        /// The key says "Divisions1Or3" while the member is named Division1, so the text cannot be
        /// found from the member name; use the key string as written.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_SheathTemperatureUSOrCanadaDivisions1Or3")]
        SheathTemperatureUSOrCanadaDivision1 = 20,
        [LocalizableDescription("e_ErrorNumber_SheathTemperatureUSOrCanadaDivisions2Or4")]
        SheathTemperatureUSOrCanadaDivision2 = 21,
        [LocalizableDescription("e_ErrorNumber_SheathTemperatureCanadaZonesT1OrT2")]
        SheathTemperatureCanadaZonesT1OrT2 = 23,
        [LocalizableDescription("e_ErrorNumber_SheathTemperatureCanadaZonesT3ThruT6")]
        SheathTemperatureCanadaZonesT3ThruT6 = 24,
        /// <summary>
        /// As with the division members, the key says "Zones1Or3" but the member is US Zone1, and
        /// the key for Zone2 says "Zones2Or4".
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_SheathTemperatureUSZones1Or3")]
        SheathTemperatureUSZone1 = 25,
        [LocalizableDescription("e_ErrorNumber_SheathTemperatureUSZones2Or4")]
        SheathTemperatureUSZone2 = 26,
        /// <summary>
        /// Value 22 sits between 21 and 23 numerically, even though it is declared here.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_SheathTemperatureHazardous")]
        SheathTemperatureHazardous = 22,
        [LocalizableDescription("e_ErrorNumber_PlasticPipeTemperature")]
        PlasticPipeTemperature = 27,
        /// <summary>
        /// UndefinedError is an ordinary member with its own number. It is not a fallback for
        /// numbers that have no member.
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
        /// Numbers 33 to 49 have no member, so casting one of them gives a value that
        /// Enum.IsDefined rejects.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_StabilizedTemperature")]
        StabilizedTemperature = 50,
        /// <summary>
        /// This band runs from 100 to 111, but 103 is skipped. Casting 103 to e_ErrorNumber gives
        /// an undefined value, and its ToString is just "103".
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_HTEKSheathTemperature")]
        HTEKSheathTemperature = 100,
        [LocalizableDescription("e_ErrorNumber_CableConductorTemperature")]
        CableConductorTemperature = 101,
        [LocalizableDescription("e_ErrorNumber_HazardousConductorTemperature")]
        HazardousConductorTemperature = 102,
        /// <summary>
        /// AmperageExceedsBreakerSize is what both Breaker.Validate overloads return when an output
        /// amperage is greater than the breaker size.
        /// </summary>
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
        /// The only member without a LocalizableDescription, so reading a description for it gets
        /// no localized key.
        /// </summary>
        NetherlandsError = 208,
        /// <summary>
        /// The values 700, 800 and 4000 stand alone, with no neighbours in their range.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_ExcessiveCableOutput")]
        ExcessiveCableOutput = 700,
        [LocalizableDescription("e_ErrorNumber_CableOutputExceedsApprovalAgency")]
        CableOutputExceedsApprovalAgency = 800,
        [LocalizableDescription("e_ErrorNumber_SpiralError")]
        SpiralError = 4000,
        /// <summary>
        /// From here on, the values need six digits but still fit in the int that the enum uses by
        /// default.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_ExpectedExceptionInCalculationsLibrary")]
        ExpectedExceptionInCalculationsLibrary = 100000,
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
        /// <summary>
        /// The number in the member name belongs to the key text. It is not related to the enum
        /// value.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_PipeTemperatureExceeds1500Degrees")]
        PipeTemperatureExceeds1500Degrees = 100008,
        [LocalizableDescription("e_ErrorNumber_NegativeDownstreamAmperage")]
        NegativeDownstreamAmperage = 100009,
        [LocalizableDescription("e_ErrorNumber_MaxPipeTraceRatioExceeded")]
        MaxPipeTraceRatioExceeded = 100010,
        /// <summary>
        /// Keys ending in _FORMAT name text that takes format arguments when it is shown.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_SegmentLevelErrorOccurred_FORMAT")]
        SegmentLevelErrorOccurred = 100011,
        [LocalizableDescription("e_ErrorNumber_CompositeInsulationWillNotConverge")]
        CompositeInsulationWillNotConverge = 100012,
        /// <summary>
        /// The text for this _FORMAT key needs its arguments when it is shown, like the segment and
        /// connection keys around it.
        /// </summary>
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
        [LocalizableDescription("e_ErrorNumber_CircuitLevelErrorOccurred")]
        CircuitLevelErrorOccurred = 100019,
        [LocalizableDescription("e_ErrorNumber_OperatingCableTemperatureExceedsTapeLimit")]
        OperatingCableTemperatureExceedsTapeLimit = 100020,
        [LocalizableDescription("e_ErrorNumber_MaximumCableTemperatureExceedsTapeLimit")]
        MaximumCableTemperatureExceedsTapeLimit = 100021,
        /// <summary>
        /// Success with warnings still counts as a success code, separate from Success = 0.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_SuccessWithSegmentWarnings_FORMAT")]
        SuccessWithSegmentWarnings = 100022,
        [LocalizableDescription("e_ErrorNumber_SuccessWithConnectionWarnings_FORMAT")]
        SuccessWithConnectionWarnings = 100023,
        /// <summary>
        /// Members named Warning sit in the same band as failures, so the number range alone does
        /// not tell a warning from an error.
        /// </summary>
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
        /// SuccessWithoutValidComponents has a success name but a value in the 100000 band. A test
        /// such as value == Success misses it, as it misses the two SuccessWith members.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_SuccessWithoutValidComponents")]
        SuccessWithoutValidComponents = 100031,
        [LocalizableDescription("e_ErrorNumber_NoInsulationLargeEnoughForHeatsink")]
        NoInsulationLargeEnoughForHeatsink = 100032,
        /// <summary>
        /// The warning and the failure for power connection kits are separate numbers, 100033 and
        /// 100034, with different keys.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_WarningNoPowerConnectionKits")]
        WarningNoPowerConnectionKits = 100033,
        [LocalizableDescription("e_ErrorNumber_NoPowerConnectionKits")]
        NoPowerConnectionKits = 100034,
        [LocalizableDescription("e_ErrorNumber_NoEndSeals")]
        NoEndSeals = 100035,
        /// <summary>
        /// From here to NoTapes, the keys drop the "No" that the member names carry. For example,
        /// NoSplice uses the key ending in "_Splice", not "_NoSplice".
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_Splice")]
        NoSplice = 100036,
        [LocalizableDescription("e_ErrorNumber_Tees")]
        NoTees = 100037,
        [LocalizableDescription("e_ErrorNumber_Controllers")]
        NoControllers = 100038,
        [LocalizableDescription("e_ErrorNumber_Sensors")]
        NoSensors = 100039,
        [LocalizableDescription("e_ErrorNumber_Tapes")]
        NoTapes = 100040,
        /// <summary>
        /// Numbers 100041 to 100999 are unused, and the auto-selection failures start at 101000.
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
        /// <summary>
        /// This member is a warning about time to temperature, yet it sits in the 101000 band next
        /// to the auto-selection failures. The trailing comma after it is allowed by C#.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_WarningTimeToTemperatureIsLongerThanDesired")]
        WarningTimeToTemperatureIsLongerThanDesired = 101008,
    }
}
