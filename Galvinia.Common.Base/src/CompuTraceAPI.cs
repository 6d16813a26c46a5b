/*
 * Gathers the shared enums for circuit design, catalog parts, components, tagging and controller
 * selection. It also holds ILoggingConfigurationProvider, the NLog logging contract that
 * ILoggingConfigurationFactory creates. Members carry fixed integer values, and several summaries
 * tie these to database entries. Many enums add alias names that reuse an earlier value: such
 * names compare equal, only one of them can be a case label in a switch, and converting the value
 * to a string may give any of them. Some enums have no member for 0, so their default value has no
 * name.
 */
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using NLog;
using NLog.Config;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Resources;

namespace Galvinia.Common.Base
{
    /// <summary>
    /// MaintenanceTempurature, MaintainTemp and Temp all equal 1. There is no 0 member, so
    /// default(e_CoefficientType) holds 0, a value with no name that Enum.IsDefined rejects.
    /// </summary>
    public enum e_CoefficientType
    {
        MaintenanceTempurature = 1,
        MaintainTemp = MaintenanceTempurature,
        Temp = MaintenanceTempurature
    }
    /// <summary>
    /// Besides the members below, implementers must supply Install, Uninstall and IsInstalled from
    /// NLog's IInstallable. Instances come from ILoggingConfigurationFactory.Create.
    /// </summary>
    public interface ILoggingConfigurationProvider : NLog.Config.IInstallable
    {
        /// <summary>
        /// Gets the NLog LoggingConfiguration
        /// </summary>
        LoggingConfiguration LogConfiguration { get; }

        /// <summary>
        /// Returns the NLog Logger based on the group selected.
        /// </summary>
        /// <param name="loggerName">The loggers name.</param>
        /// <returns></returns>
        Task<NLog.Logger> LoggerAsync(string loggerName);

        /// <summary>
        /// Sync version only because this is run at the creation of the application and user sites.
        /// </summary>
        /// <param name="loggerName">The loggers name.</param>
        /// <returns></returns>
        NLog.Logger Logger(string loggerName);
    }

    /// <summary>
    /// Represents an entity type.
    /// </summary>
    public enum CompuTraceEntityType
    {
        /// <summary>
        /// Undefined = 0 is the default, so a field of this type that is never assigned reads as
        /// Undefined; the named entity types take 1 to 7.
        /// </summary>
        Undefined = 0,
        Project = 1,
        Circuit = 2,
        Connection = 3,
        ConnectionComponent = 4,
        ConnectionMIQSpecification = 5,
        Segment = 6,
        ExternalLoad = 7,
    }

    /// <summary>
    /// Represents an NEC standards group
    /// </summary>
    public enum ElectricalStandardsGroups
    {
        /// <summary>
        /// Only two groups are named and their values are not contiguous. Casting any other integer
        /// yields an unnamed value, and default(ElectricalStandardsGroups) is 0, which neither
        /// member uses.
        /// </summary>
        NEC_Divisions_ClassI_GroupA = 13,
        NEC_Zones_ClassI_GroupIIA = 22
    }

    public enum e_AluminumTape
    {
        Undefined = 0,
        AL20L_AL20H_ProgramSelect = 1,
        AL20H_Only = 2,
        AL30L_AL30H_ProgramSelect = 3,
        AL30H_Only = 4,
        AluminumTape = 5,
        AluminumTapeWithMovableSlitterStrip = 6,
        WovenGlassTape2in = 7,
        WovenGlassTape7in = 8,
        FBrazed = 9
    }

    /// <summary>
    /// Only three distinct values exist: 0, 1 and 2. Every other name is an alias; for example BOW,
    /// BowAmps, MAINTENANCE_FLAG and AdvanceElectric all equal 0, and MAX equals STARTUP_AMPS, not
    /// AMPS_HI_WINDOW. A switch can use only one name per value, since two aliases of one value are
    /// duplicate case labels.
    /// </summary>
    public enum e_AmpsCalcFlag
    {
        NOT_STARTUP_AMPS = 0,
        STARTUP_AMPS = 1,
        AMPS_HI_WINDOW = 2,
        Starting = STARTUP_AMPS,
        MAX = STARTUP_AMPS,
        StartUpAmps = STARTUP_AMPS,
        STARTUP_FLAG = STARTUP_AMPS,
        TOW = AMPS_HI_WINDOW,
        TowAmps = AMPS_HI_WINDOW,
        MAX_EXPOSURE_FLAG = AMPS_HI_WINDOW,
        BOW = NOT_STARTUP_AMPS,
        BowAmps = NOT_STARTUP_AMPS,
        MAINTENANCE_FLAG = NOT_STARTUP_AMPS,
        AdvanceElectric = NOT_STARTUP_AMPS
    }
    /// <summary>
    /// Undefined is -1, not 0, so default(e_AnalysisType) is TemperatureMaintenance; code that
    /// means "not chosen" has to assign Undefined explicitly. Values are declared out of numeric
    /// order: NoCalculation = 1 and Power = 2 come after CoolDown = 5.
    /// </summary>
    public enum e_AnalysisType
    {
        Undefined = -1,

        /// <summary>
        /// Only these four members carry a LocalizableDescription key; Undefined, NoCalculation,
        /// Power and HeatUpThenMaintainAndCoolDown have none.
        /// </summary>
        [LocalizableDescription("DB_AnalysisType_TemperatureMaintenance")]
        TemperatureMaintenance = 0,

        [LocalizableDescription("DB_AnalysisType_HeatUp")]
        HeatUp = 3,

        [LocalizableDescription("DB_AnalysisType_DoubleLayerInsulation")]
        DoubleLayerInsulation = 4,

        [LocalizableDescription("DB_AnalysisType_CoolDown")]
        CoolDown = 5,
        NoCalculation = 1,
        Power = 2,
        HeatUpThenMaintainAndCoolDown = 6
    };

    /// <summary>
    /// There is no Undefined member, so US_Divisions = 0 is the default and an unassigned field
    /// reads as US divisions rather than as unset.
    /// </summary>
    public enum e_ApprovalAgency
    {
        US_Divisions = 0,
        Canadian_Division = 1,
        IEC_Zones = 2,
        IEEE_US_Zones = 3,
        Canada_ZonesC130 = 4
    }

    /// <summary>
    /// Values cover 0 through 77 with no gaps, but the group comments do not mark numeric ranges:
    /// USX = 34 sits with the service cables while 33 and 35 fall in the last group. TSX = 0 is the
    /// default, and a new member would take 78.
    /// </summary>
    public enum e_CableFamily
    {
        //Service cables
        TSX = 0,
        KSX = 1,
        HTSX = 2,
        PSX = 3,
        BSX = 4,
        RSX = 5,
        VSX = 6,
        VSXOJ = 7,
        USX = 34,

        //Fluoropolymer cables
        FP_BARE = 8,
        FP_TAPE = 9,
        FP_SURE = 10,
        FP_OJ_BARE = 11,
        FP_OJ_TAPE = 12,
        FP_OJ_SURE = 13,

        //Elastomer cables
        EL_BARE = 14,
        EL_TAPE = 15,

        //High performance
        HPT = 16,
        HPT_OJ = 17,

        //MIQ cables
        TEK_2C_BN = 18,
        TEK_2C_BNOJ = 19,
        TEK_3C_BN = 20,
        TEK_3C_BNOJ = 21,
        HTEK_2C_BN = 22,
        HTEK_2C_BNOJ = 23,
        HTEK_3C_BN = 24,
        HTEK_3C_BNOJ = 25,
        MIQ_2S_300 = 26,
        MIQ_2S_600 = 27,
        MIQ_1S_600 = 28,

        //TESF cables
        TES = 29,
        TESH = 30,
        TESL = 31,
        TESXL = 32,
        VSXHT = 33,
        KSX_AF = 35,
        XTK_MI = 36,
        SpotHeat_HTS = 37,
        SpotHeat_MSS = 38,
        SpotHeat_MSSX = 39,
        SpotHeat_PSXC = 40,
        POWER_SERIES_PSX26J = 41,
        PSM_520 = 42,
        HEATING_CABLE_HXL = 43,
        DEFAULT = 44,
        FIBERFLEX = 45,
        HTP = 46,
        MI = 47,
        TEKCF = 48,
        TEKMI = 49,
        DTV = 50,
        BTV = 51,
        HTSX208v = 52,
        HSX = 53,
        Frost = 54,
        VPL = 55,
        FGC = 56,
        IRH = 57,
        BICC = 58,
        BWH = 59,
        HTV = 60,
        KSPG = 61,
        XPCC2 = 62,
        XPBTSPH = 63,
        XPAT = 64,
        XPBT = 65,
        XPAT2 = 66,
        XPBT2 = 67,
        XLAlONReflective = 68,
        MAX3AlON = 69,
        PipetraceS = 70,
        PipetraceD = 71,
        Powertrace = 72,
        Tubetrace = 73,
        HazardousLocationZoneTerminal = 74,
        TraceIC = 75,
        ShieldTrace = 76,
        NRGWall = 77
    };

    /// <summary>
    /// Represents a catalog part cross-reference in the database
    /// </summary>
    public enum e_CatalogPart
    {
        /// <summary>
        /// Values are fixed ids declared out of numeric order (129, then 27, then 1), and the names
        /// from None to DoubleBand are aliases. ChannelSet5Foot and TFK1SS share 331, so ToString
        /// on that value may give either name; compare values, not names.
        /// </summary>
        Undefined = 0,
        CautionLabelPackage = 11,
        Tape_Aluminum_2InchWide_LowTemperature = 129,
        Tape_Aluminum_3InchWide_LowTemperature = 130,
        Tape_Aluminum_2InchWide_HighTemperature = 131,
        Tape_Aluminum_3InchWide_HighTemperature = 132,
        Tape_Polyester_HighTemperature = 133,
        Tape_Polyester_LowTemperature = 134,
        ET_6C = 27,
        ET_8C = 28,
        B_10 = 1,
        B_21 = 2,
        B_4 = 3,
        BandingCrimpSeal = 4,
        StainlessSteelBanding02 = 7,
        StainlessSteelTieWire = 189,
        PETK10 = 336,
        PETK11 = 337,
        PETK_3_ZT = 467,
        PETK_3_ECM = 468,
        PETK_3D_ECM_A = 455,
        PETK_3_ECM_A = 456,

        PT100_3L_Controller = 453,
        PT100_3L_Limiter = 454,
        PT100_3L_Controller_American = 465,
        PT100_3L_Limiter_American = 466,
        TFK1SS = 331,
        TFK2SS = 332,
        TFK8SS = 333,
        T31 = 334,
        T991 = 335,
        MIQJBS = 485,
        MIQ_PJBRP_TB4_S = 123,
        MIQ_PJBRP_TB4_P = 168,
        /// <summary>
        /// Each alias here equals one earlier member, for example SensorBanding is B_4 = 3 and
        /// Label is CautionLabelPackage = 11, so these lines add no new ids.
        /// </summary>
        None = Undefined,
        Label = CautionLabelPackage,
        ChannelSet5Foot = TFK1SS,
        ChannelSet10Foot = TFK2SS,
        ChannelSet15Foot = TFK8SS,
        T31Gallon = T31,
        T31HighTempGallon = T991,
        SensorBanding = B_4,
        SingleBand = B_10,
        DoubleBand = B_21,
        /// <summary>
        /// From here values run from 486 through 516 one by one, so 516 is the highest id in the
        /// enum.
        /// </summary>
        AccessBoxPlastic = 486,
        AluminumTape2 = 487,
        AluminumTapeWithMovableSlitterStrip = 488,
        Banding = 489,
        CircuitLabeling = 490,
        JunctionBox = 491,
        LabelingKit = 492,
        MIQBandingSeal = 493,
        MIQMIDSealNoTape_5_8_Inch = 494,
        MIQPJBRPJungleClamp = 495,
        MIQPouchTieWire = 496,
        MIQ_Band_Pouch = 497,
        PJBRP = 498,
        PipeConnectorCollar = 499,
        PolyesterRoll = 500,
        ReflectiveTape = 501,
        Sensor0to150F = 502,
        SensorHighTemp = 503,
        SensorLimiterHighTemp = 504,
        SensorLimiterStandardTemp = 505,
        TapeWovenGlassRoll2in = 506,
        TapeWovenGlassRoll7in = 507,
        ValveBoxMetal = 508,
        ValveBoxPlastic = 509,
        eBrandPro = 510,
        eFiberglassTape = 511,
        eGalviniaPlus = 512,
        ecmKit_IECex = 513,
        ecmStarterKit_IECex = 514,
        squareD_ManualStarterKits_Divs12 = 515,
        squareD_ManualStarterKits_Zones21 = 516
    }

    /// <summary>
    /// Represents the Control Type Selection when making a design with a Thermostat
    /// </summary>
    public enum e_CatalogPartControlSwitchType
    {
        /// <summary>
        /// Undefined = 0 is the default; the four switch types take 1 to 4.
        /// </summary>
        Undefined = 0,
        SPST = 1,
        SPDT = 2,
        DPST = 3,
        BiMetallic = 4
    }
    public enum e_CatalogPartControlType
    {
        Undefined = 0,
        Electronic = 1,
        Mechanical = 2,
        Active = 3,
        BasicHigh = 4,
        BasicLow = 5,
        DigitalSenseControl = 6,
        Local = 7
    }

    /// <summary>
    /// Represents the catalog part type in the database
    /// </summary>
    public enum e_CatalogPartType
    {
        /// <summary>
        /// Values are spaced in groups rather than counted: 10 for General, 110 to 130 for
        /// components, and 211 to 240 for termination kits, with the parallel kits at 211 to 213.
        /// An unset field reads as Unknown = 0.
        /// </summary>
        Unknown = 0,

        General = 10,

        Component_ConnectionKit = 110,

        Component_LocalControl = 120,

        Component_Sensor = 130,

        TerminationKit_Parallel_PETK = 211,

        TerminationKit_Parallel_SCTK = 212,

        TerminationKit_Parallel_ET = 213,

        TerminationKit_Series_MIQ = 220,

        TerminationKit_Series_TEK_HTEK = 230,

        TerminationKit_Series_TESH = 240,
    }
    /// <summary>
    /// Undefined = 0 is the unset default and differs from None = 1, which is a chosen value, so a
    /// check for "not set" compares with Undefined, not None.
    /// </summary>
    public enum e_ChemicalExposure
    {
        Undefined = 0,
        None = 1,
        Organics = 2,
        InOrganics = 3,
        ModerateOrHigh = 4,
        SomeSplashing = 5
    }
    /// <summary>
    /// There is no Undefined member and no value 4 or 5: B = 0 is the default, and casting 4 or 5
    /// gives an unnamed value.
    /// </summary>
    public enum e_CircuitBreakerType
    {
        B = 0,
        C = 1,
        QOB = 2,
        Japanese_Breakers = 3,
        Thermal = 6,
        F1 = 7,
        F2 = 8,
        S3 = 9,
        BMC = 10,
        KCPS = 11,
        PowerLimiting = 12
    }
    /// <summary>
    /// Only 0 to 3 are distinct. Series equals SinglePhasePhaseToPhase and Parallel equals
    /// ThreePhaseWye, so e_CircuitConfiguration.Parallel == e_CircuitConfiguration.ThreePhase is
    /// true.
    /// </summary>
    public enum e_CircuitConfiguration
    {
        Undefined = 0,
        SinglePhasePhaseToNeutral = 1,
        SinglePhasePhaseToPhase = 2,
        ThreePhaseWye = 3,
        PhaseToPhase = SinglePhasePhaseToPhase,
        ThreePhase = ThreePhaseWye,
        Wye = ThreePhaseWye,
        Single = SinglePhasePhaseToNeutral,
        Series = SinglePhasePhaseToPhase,
        Parallel = ThreePhaseWye
    }
    /// <summary>
    /// Values 0 to 5 are the core statuses, and most names after them are aliases. For example
    /// Designed, CircuitHasBeenDesigned, DesignComplete and Valid all equal DesignSuccessful = 2,
    /// and DesignPending equals NotDesigned = 1.
    /// </summary>
    public enum e_CircuitDesignStatus
    {
        Undefined = 0,
        NotDesigned = 1,
        DesignSuccessful = 2,
        DesignFailed = 3,
        DesignInvalidated = 4,
        DesignSuccessfulWithWarnings = 5,
        Designed = DesignSuccessful,
        DesignedWithWarnings = DesignSuccessfulWithWarnings,
        Designed_Fail = DesignFailed,
        Error = DesignFailed,
        BrokenByChange = DesignInvalidated,
        NeedsRefresh = DesignInvalidated,
        CircuitHasBeenDesigned = DesignSuccessful,
        CircuitRequiredValuesChanged = DesignInvalidated,
        CircuitCannotBeDesigned = DesignFailed,
        DesignPending = NotDesigned,
        DesignComplete = DesignSuccessful,
        /// <summary>
        /// New distinct values 6 through 14 follow here, each used by only one name.
        /// </summary>
        DesignedWithOverrides = 6,
        InstallationPending = 7,
        Installed = 8,
        Finalized = 9,
        FullDesign = 10,
        RapidDesign = 11,
        SSN_None = 12,
        SSN_Branch = 13,
        SSN_Primary = 14,
        Valid = DesignSuccessful,
        Warning = DesignSuccessfulWithWarnings
    } //e_CircuitDesignStatus
    /// <summary>
    /// There is no 0 member, so the default value is unnamed. Splice and TeeSplice reuse 8 and 7,
    /// and Loop and Continuation continue the numbering at 11 and 12.
    /// </summary>
    public enum e_CircuitEquipmentCoordinatesType
    {
        Power = 1,
        End = 2,
        RTD1 = 3,
        RTD2 = 4,
        TStat = 5,
        CTR = 6,
        TSplice = 7,
        InSplice = 8,
        PowerTee = 9,
        PowerSplice = 10,
        Splice = InSplice,
        TeeSplice = TSplice,
        Loop = 11,
        Continuation = 12
    }
    public enum e_CircuitReferenceDrawingType
    {
        /// <summary>
        /// UserDefined = -1 sits below Undefined = 0, which stays the default. Invalid and Unknown
        /// also equal 0, and User equals UserDefined, so ToString on -1 or 0 may return an alias.
        /// </summary>
        UserDefined = -1,
        Undefined = 0,
        Reference = 1,
        PID = 2,
        Other = 3,
        IDFFilename = 4,
        LineListLineDesignationTable = 5,
        InstrumentList = 6,
        EquipmentList = 7,
        AreaClassification = 8,
        PipingISO = 9,
        PCFFile = 10,
        FieldSketch = 11,
        Picture = 12,
        EquipmentGeneralArrangementDrawing = 13,
        Details = 14,
        ElectricalPlanDrawing = 15,
        PanelSchedule = 16,
        PlotPlan = 17,
        ControllerSettingForm = 18,
        CableSchedule = 19,
        External_IDF_DWG_Drawing = IDFFilename,
        GA = EquipmentGeneralArrangementDrawing,
        Invalid = Undefined,
        Unknown = Undefined,
        IsometricDrawing = PipingISO,
        P_ID = PID,
        P_ID_Drawing = PID,
        User = UserDefined
    };

    public enum e_CircumferentialFixingTape
    {
        Undefined = 0,
        FT1L_FT1H_ProgramSelect = 1,
        FT1H_Only = 2,
        PolyesterRoll = 3,
        SS = 4
    }

    public enum e_CompatibilityEntryType
    {
        Undefined = 0,
        CatalogPart = 1,
        LocalControlGroup = 2,
        CableSelect = 3,
        VoltageSelect = 4
    };
    public enum e_CompatibilityType
    {
        /// <summary>
        /// Aliases sit mid-list (None, ElectricalTerminationKitCompatibility,
        /// EndSealKitCompatibility), then numbering resumes at Cap = 10. Cap through
        /// PowerOutletConnector (10 to 13) have the same values as the same names in
        /// e_ComponentType.
        /// </summary>
        Undefined = 0,
        PowerComponent = 1,
        SpliceComponent = 2,
        TeeComponent = 3,
        EndSealComponent = 4,
        PowerTerminationKit = 5,
        EndTerminationKit = 6,
        MechanicalThermostat = 7,
        ElectronicThermostat = 8,
        Sensor = 9,
        None = Undefined,
        ElectricalTerminationKitCompatibility = PowerTerminationKit,
        EndSealKitCompatibility = EndTerminationKit,
        Cap = 10,
        CircuitBreaker = 11,
        Contactor = 12,
        PowerOutletConnector = 13,
        ParallelJointBox = 14,
        ParallelSplice = 15
    }

    /// <summary>
    /// Represents the Control Type Selection when making a temperature design
    /// </summary>
    public enum e_ComponentControlTypeSelection
    {
        /// <summary>
        /// Distinct values run 0 to 12. Names such as Electronic, AllElectronic, Excluded and NA
        /// are aliases of the first three choices, so NA == ExcludeControllers == 3.
        /// </summary>
        Undefined = 0,
        ElectronicController = 1,
        MechanicalThermostat = 2,
        ExcludeControllers = 3,
        Electronic = ElectronicController,
        AllElectronic = ElectronicController,
        Mechanical = MechanicalThermostat,
        AllMechanical = MechanicalThermostat,
        Excluded = ExcludeControllers,
        NA = ExcludeControllers,
        AllSystemDefaults = 4,
        ControllerSelection = 5,
        ElectronicMechanical = 6,
        External = 7,
        GalviNialy = 8,
        IECExTested = 9,
        ManufacturerSelectableExternal = 10,
        ThermosenseEWC = 11,
        ThermosenseMWC = 12
    }
    public enum e_ComponentDefaultsType
    {
        /// <summary>
        /// Only four distinct values exist: 0, 2, 5 and 6, with 1, 3 and 4 unused. Project,
        /// ProjectDefaultComponent and ProjectDefault_ExcludedComponent are all 0, and the three
        /// Connection names are all 2, so a stored value cannot tell which of those names was set.
        /// </summary>
        Project = 0,
        Connection = 2,
        ProjectDefaultComponent = Project,
        ConnectionDefaultComponent = Connection,
        ProjectDefault_ExcludedComponent = Project,
        ConnectionDefault_ExcludedComponent = Connection,
        CalculatedDefault = 5,
        SystemDefaultUseUserSelectableTermination = 6
    }

    #region <[ CIRCUIT COMPONENT ENUMS ]>
    /// <summary>
    /// Represents the Connection Component Field Type
    /// </summary>
    public enum e_ComponentFieldType
    {
        /// <summary>
        /// Only members 0 to 9 carry LocalizableDescription keys. Numbers match e_ComponentType
        /// only up to Tee = 4: casting e_ComponentFieldType.Cap (13) to e_ComponentType gives
        /// PowerOutletConnector, so convert between the two by name.
        /// </summary>
        [LocalizableDescription("DB_ComponentFieldType_Undefined")]
        Undefined = 0,
        [LocalizableDescription("DB_ComponentFieldType_PowerConnection")]
        PowerConnection = 1,
        [LocalizableDescription("DB_ComponentFieldType_EndSeal")]
        EndSeal = 2,
        [LocalizableDescription("DB_ComponentFieldType_Splice")]
        Splice = 3,
        [LocalizableDescription("DB_ComponentFieldType_Tee")]
        Tee = 4,
        [LocalizableDescription("DB_ComponentFieldType_Controller")]
        Controller = 5,
        [LocalizableDescription("DB_ComponentFieldType_Sensor")]
        Sensor = 6,
        [LocalizableDescription("DB_ComponentFieldType_Label")]
        Label = 7,
        [LocalizableDescription("DB_ComponentFieldType_Tape")]
        Tape = 8,
        [LocalizableDescription("DB_ComponentFieldType_Banding")]
        Banding = 9,
        CatalogPart = 10,
        Clamp = 11,
        DrainageWickCatalogPart = 12,
        Cap = 13,
        CircuitBreaker = 14,
        Contactor = 15,
        PowerOutletConnector = 16
    }
    public enum e_ComponentType
    {
        /// <summary>
        /// Values run 0 to 13 without gaps. Values 1 to 4 match e_ComponentFieldType, and 10 to 13
        /// match e_CompatibilityType for the same names.
        /// </summary>
        Undefined = 0,
        PowerConnection = 1,
        EndSeal = 2,
        Splice = 3,
        Tee = 4,
        Circuit = 5,
        Connection = 6,
        Panel = 7,
        Project = 8,
        Sensor = 9,
        Cap = 10,
        CircuitBreaker = 11,
        Contactor = 12,
        PowerOutletConnector = 13
    }
    #endregion

    /// <summary>
    /// Represents the Product Codes for CoolDown and HeatUp Designs
    /// </summary>
    public enum e_CoolDownHeatUpProductCode
    {
        /// <summary>
        /// WATER = 0 is the default, so an unset product code reads as water; there is no Undefined
        /// member.
        /// </summary>
        WATER = 0,

        SULFUR_LIQUID = 1,

        FUEL_OIL6 = 2,

        SAE10_MOTOR_OIL = 3
    };
    public enum e_DefaultTagField
    {
        /// <summary>
        /// Members 0 to 15 carry LocalizableDescription keys; TempSensorTag through Segment (16 to
        /// 23) have none.
        /// </summary>
        [LocalizableDescription("DB_DefaultTagComponent_Undefined")]
        Undefined = 0,
        [LocalizableDescription("DB_DefaultTagComponent_GalviniaDrawing")]
        GalviniaDrawing = 1,
        [LocalizableDescription("DB_DefaultTagComponent_CustomerDrawing")]
        CustomerDrawing = 2,
        [LocalizableDescription("DB_DefaultTagComponent_PowerJunctionBox")]
        PowerJunctionBox = 3,
        [LocalizableDescription("DB_DefaultTagComponent_SpliceJunctionBox")]
        SpliceJunctionBox = 4,
        [LocalizableDescription("DB_DefaultTagComponent_EndTerminationBox")]
        EndTerminationBox = 5,
        [LocalizableDescription("DB_DefaultTagComponent_RTD")]
        RTD = 6,
        [LocalizableDescription("DB_DefaultTagComponent_PowerCable")]
        PowerCable = 7,
        [LocalizableDescription("DB_DefaultTagComponent_RTDCable")]
        RTDCable = 8,
        [LocalizableDescription("DB_DefaultTagComponent_EHTCable")]
        EHTCable = 9,
        [LocalizableDescription("DB_DefaultTagComponent_Thermostat")]
        Thermostat = 10,
        [LocalizableDescription("DB_DefaultTagComponent_CircuitSwitch")]
        CircuitSwitch = 11,
        [LocalizableDescription("DB_DefaultTagComponent_IJBMarshalingBox")]
        IJBMarshalingBox = 12,
        [LocalizableDescription("DB_DefaultTagComponent_AmbientThermostat")]
        AmbientThermostat = 13,
        [LocalizableDescription("DB_DefaultTagComponent_AmbientRTD")]
        AmbientRTD = 14,
        [LocalizableDescription("DB_DefaultTagComponent_AmbientJB")]
        AmbientJB = 15,
        TempSensorTag = 16,
        SensorThermostatTag = 17,
        Circuit = 18,
        ControlPanel = 19,
        ControlPoint = 20,
        CustomerLineNumber = 21,
        Project = 22,
        Segment = 23
    }

    public enum e_DesignControllerSelectionResult
    {
        /// <summary>
        /// Values fall in bands: 0 to 4, 1000 to 1010, and 2001 to 2003. IsCompatible,
        /// MeetsMaintenanceTempRequirements and NoApplicableControllerFound are declared after the
        /// bands they belong to, so check the whole list for a free value before adding one.
        /// </summary>
        NotApplicable = 0,                          // N/A

        //Aligned with Control Result Code values
        Success = 1,                                // S
        ReferToGalviniaElectronicMultiPointControllers = 2, // R
        Excluded = 3,                               // X

        //ControllerSelectionError multiple valued enum entries.
        ElectricalCode = 1001,                          // E
        AreaClassification = 1002,                      // A
        PipeExposureTemperature = 1003,                 // Minimum exposure temp (was P)
        MinimumAmbientTemperature = 1004,// Minimum ambient temp (was M)
        MaximumAmbientTemperature = 1005,// Maximum ambient temp (was H)
        TRating = 1006,                 // T rating
        Voltage = 1007,                 // Voltage

        Amperage = 1008,                // Amps

        TemperatureControlRange = 1009, // No control range in catalog for target T

        DualPoleAmpLimit = 2001,        // Dual pole controllers exceed total amps that are allowed
        SinglePoleAmpLimit = 2002,      // Single pole controllers exceed total amps that are allowed
        AvailableComponents = 2003,      // No controllers available to choose from
        IsCompatible = 1000,
        MeetsMaintenanceTempRequirements = 1010,
        NoApplicableControllerFound = 4
    }
    public enum e_DesignStatusSuggestedSolution
    {
        /// <summary>
        /// Values start at 1 and run to 20 without gaps. There is no 0 member, so
        /// default(e_DesignStatusSuggestedSolution) holds an unnamed value.
        /// </summary>
        Reduce_Breaker_Size = 1,
        Increase_Insulation_Thickness = 2,
        Lower_Thermal_Conductivity = 3,
        Lower_Heater_Power_Output = 4,
        Increase_Voltage = 5,
        Increase_Breaker_Size = 6,
        Increase_Heatersets = 7,
        Lower_Circuit_Length = 8,
        Increase_Trace_Ratio = 9,
        Increase_Limiter_Setpoint = 10,
        Use_Controlled_Design = 11,
        Use_Pipe_Sensing_Control = 12,
        Adjust_Circuit_Length = 13,
        Adjust_Voltage = 14,
        Use_Mid_Feed = 15,
        Increase_Heater_Exposure_Limit = 16,
        Use_Aluminum_Tape = 17,
        Increase_Heater_Output = 18,
        Lower_Breaker_Size = 19,
        Put_Temperature_Sensor_On_Smaller_Pipe = 20
    }
    public enum e_ElectricalStandardsClass
    {
        /// <summary>
        /// Value 13 is skipped between NEC_Zones_ClassI = 12 and CEC_Divisions_Ordinary = 14.
        /// Class1 is an alias of CEC_Divisions_ClassI = 15, not a separate class.
        /// </summary>
        Undefined = 0,
        EN_ATEX_Zones_Ordinary = 1,
        EN_ATEX_Zones_Gas = 2,
        EN_ATEX_Zones_Dust = 3,
        IEC_IECEx_Zones_Ordinary = 4,
        IEC_IECEx_Zones_Gas = 5,
        IEC_IECEx_Zones_Dust = 6,
        NEC_Divisions_Ordinary = 7,
        NEC_Divisions_ClassI = 8,
        NEC_Divisions_ClassII = 9,
        NEC_Divisions_ClassIII = 10,
        NEC_Zones_Ordinary = 11,
        NEC_Zones_ClassI = 12,
        CEC_Divisions_Ordinary = 14,
        CEC_Divisions_ClassI = 15,
        CEC_Divisions_ClassII = 16,
        CEC_Divisions_ClassIII = 17,
        CEC_Zones_Ordinary = 18,
        CEC_Zones_Gas = 19,
        Class1 = CEC_Divisions_ClassI
    }

    public enum e_ElectricalStandardsDivisionOrZoneSet
    {
        /// <summary>
        /// Division1 is an alias of Division_1 = 3; distinct values run 0 to 4.
        /// </summary>
        Undefined = 0,
        Zones_1_and_2 = 1,
        Zones_21_and_22 = 2,
        Division_1 = 3,
        Division_2 = 4,
        Division1 = Division_1
    }
}
