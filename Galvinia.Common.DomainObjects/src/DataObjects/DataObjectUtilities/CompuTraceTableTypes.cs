/*
 * Numbers every table type the data layer knows, from User at 0 up to ManualBoM at 143 with no
 * gaps, nested in the static partial DataObjectUtilities class. Trailing remarks flag which
 * entries have no OnlineDatabase table. Every value is set explicitly, so reordering lines keeps
 * each number, and renumbering an entry would change what any saved number refers to.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
    public static partial class DataObjectUtilities
    {
    /// <summary>
    /// Big-M refers to Electrical C.B. Table Types.  Small-M refers to Online Database Table Types
    /// </summary>
    public enum CompuTraceTableTypes
    {
        /// <summary>
        /// User holds zero, so default(CompuTraceTableTypes) and any uninitialized field of this
        /// type read as User rather than as a separate none value.
        /// </summary>
        User = 0,
        AluminumTape = 1,
        AnalysisType = 2,
        BillOfMaterialsEntry = 3,
        BillOfMaterialsExternalLoadEntry = 4,
        BillOfMaterialsSpecialEntry = 5,
        BillOfMaterialsCustomEntry = 6,         //non-tier-2-dataservice-table-mq; non-OnlineDatabase table
        BOMPackageGrouping = 7,
        Breaker = 8,
        Cable = 9,
        CableCoefficient = 10,
        CableFamily = 11,
        CableFamilyCertification = 12,
        CableFamilyCertificationCompatibility = 13,
        CablePart = 14,
        CablePartTClassCompatibility = 15,
        CatalogPart = 16,
        /// <summary>
        /// The only entry flagged non-OnlineDatabase in the CatalogPart block, which runs from 16
        /// through 29.
        /// </summary>
        SelectableCatalogPart = 17,             //non-OnlineDatabase table
        CatalogPartCableFamilyCompatibility = 18,
        CatalogPartCertificationCompatibility = 19,
        CatalogPartControlMaxAmbientSwitchRating = 20,
        CatalogPartControlSwitchRating = 21,
        CatalogPartControlSwitchType = 22,
        CatalogPartControlType = 23,
        CatalogPartImage = 24,
        CatalogPartLocalControl = 25,
        CatalogPartLocalControlGroup = 26,
        CatalogPartSensor = 27,
        CatalogPartSensorCompatibility = 28,
        CatalogPartType = 29,
        ChemicalExposure = 30,
        Circuit = 31,
        CircuitBreakerType = 32,
        CircuitConfiguration = 33,
        CircuitEquipmentCoordinate = 34,
        CircuitEquipmentCoordinatesType = 35,
        CircuitOwner = 36,
        CircuitReference = 37,
        CircuitReferenceDrawing = 38,
        CircuitReferenceDrawingType = 39,
        CircumferentialFixingTape = 40,
        CoefficientType = 41,
        Compatibility = 42,
        CompatibilityCableSelectEntry = 43,
        CompatibilityCatalogPartEntry = 44,
        CompatibilityEntry = 45,
        CompatibilityEntryType = 46,
        CompatibilityLocalControlGroupEntry = 47,
        CompatibilityType = 48,
        CompatibilityVoltageSelectEntry = 49,
        Component = 50,
        ComponentCatalogPart = 51,
        ComponentControlTypeSelection = 52,
        ComponentType = 53,
        Connection = 54,
        ConnectionComponent = 55,
        ConnectionComponentTag = 56,
        ConnectionDefaultComponent = 57,
        ConnectionDefaultMIQSpecification = 58,
        ConnectionMIQSpecification = 59,
        ConnectionMIQUsageMarking = 60,
        Culture = 61,
        DefaultComponent = 62,
        DefaultMIQSpecification = 63,
        /// <summary>
        /// DesignCircuit through DesignStatus, 64 to 80, form one unbroken run of seventeen values,
        /// all flagged non-OnlineDatabase, so a range check on 64 to 80 covers exactly these.
        /// </summary>
        DesignCircuit = 64,                     //non-OnlineDatabase table
        DesignCircuitBreaker = 65,              //non-OnlineDatabase table
        DesignConnection = 66,                  //non-OnlineDatabase table
        DesignControllerSelectionResult = 67,   //non-OnlineDatabase table
        DesignError = 68,                       //non-OnlineDatabase table
        DesignErrorSuggestedSolution = 69,      //non-OnlineDatabase table
        DesignErrorSuggestedSolutionEntry = 70, //non-OnlineDatabase table
        DesignHeaterSet = 71,                   //non-OnlineDatabase table
        DesignHeaterSetBreaker = 72,            //non-OnlineDatabase table
        DesignMIQHeater = 73,                   //non-OnlineDatabase table
        DesignSegment = 74,                     //non-OnlineDatabase table
        DesignSegmentFormatArgument = 75,       //non-OnlineDatabase table
        DesignSegmentHeaterSet = 76,            //non-OnlineDatabase table
        DesignSegmentHeatSink = 77,             //non-OnlineDatabase table
        DesignSegmentHeatUpCoolDownPoint = 78,  //non-OnlineDatabase table
        DesignSegmentMIQHeater = 79,            //non-OnlineDatabase table
        DesignStatus = 80,                      //non-OnlineDatabase table
        ElectricalStandardsAgency = 81,
        ElectricalStandardsClass = 82,
        ElectricalStandardsClassificationType = 83,
        ElectricalStandardsDivisionOrZone = 84,
        ElectricalStandardsDivisionOrZoneSet = 85,
        ElectricalStandardsGroup = 86,
        ExternalLoadCircuit = 87,
        ExternalLoadCircuitBreaker = 88,
        ExternalLoadCircuitOwner = 89,
        HeatSink = 90,
        HeatSinkCableCalculation = 91,
        HeatSinkOwner = 92,
        HeatSinkPipeProperty = 93,
        HeatSinkType = 94,
        InstallationMethod = 95,
        InsulationDimension = 96,
        InsulationKValue = 97,
        InsulationSize = 98,
        InsulationType = 99,
        InsulationTypeOwner = 100,
        LocalConfiguration = 101,
        LogEntry = 102,
        LogEntryType = 103,
        MIQCircuitOverride = 104,
        MIQColdLeadLength = 105,
        MIQColdLeadSize = 106,
        MIQMethodOfProtection = 107,
        MIQQuickDisconnect = 108,
        MIQUsageMarking = 109,
        Node = 110,
        NodeType = 111,
        Panel = 112,
        PanelOwner = 113,
        PipeSize = 114,
        PipeType = 115,
        PipeTypeOwner = 116,
        ProcessFluid = 117,
        ProcessFluidOwner = 118,
        Project = 119,
        ProjectDefaultComponent = 120,
        ProjectDefaultMIQSpecification = 121,
        ProjectOwner = 122,
        ReportTemplate = 123,
        Segment = 124,
        SegmentHeatSink = 125,
        /// <summary>
        /// SegmentReference is the one Segment-prefixed entry flagged as having no OnlineDatabase
        /// table; Segment and SegmentHeatSink carry no flag.
        /// </summary>
        SegmentReference = 126,                 //non-OnlineDatabase table
        StandardInsulationDimension = 127,
        StandardPipeDiameter = 128,
        /// <summary>
        /// The three STATICDATA entries, 129 to 131, keep their underscored names and are likewise
        /// flagged non-OnlineDatabase.
        /// </summary>
        STATICDATA_QCoefficient_CT = 129,           //non-OnlineDatabase table
        STATICDATA_SeriesCableCategory_CT = 130,    //non-OnlineDatabase table
        STATICDATA_VCorCoefficient_CT = 131,        //non-OnlineDatabase table
        TClass = 132,
        TClassCompatibility = 133,
        TemperatureControlType = 134,
        Unit = 135,
        UserSetting = 136,                      //non-OnlineDatabase table
        /// <summary>
        /// Version is the only entry flagged both non-OnlineDatabase and tier-2-dataservice, while
        /// BillOfMaterialsCustomEntry carries the non-tier-2 flag.
        /// </summary>
        Version = 137,                          //non-OnlineDatabase table; tier-2-dataservice-table-mq
        WeatherBarrier = 138,                    //there is no database version/framework entity,
        /// <summary>
        /// Loops through ManualBoM, 139 to 143, follow WeatherBarrier out of name order and carry
        /// no flag. A new member should take 144 or above, because reusing a taken number makes it
        /// an alias that compares equal to the existing entry.
        /// </summary>
        Loops = 139,
        ReportSections = 140,
        Reports = 141,
        ProjectCollaborationSummary = 142,
        ManualBoM = 143
    }
    }
}
