namespace Galvinia.Common.Resources {
    public partial class ExternalMessages {
        
        public static string UI_MinuteAgo {
            get {
                return ResourceManager.GetString("UI_MinuteAgo", resourceCulture);
            }
        }
        
        public static string UI_MinutesAgo {
            get {
                return ResourceManager.GetString("UI_MinutesAgo", resourceCulture);
            }
        }
        
        public static string UI_NA {
            get {
                return ResourceManager.GetString("UI_NA", resourceCulture);
            }
        }
        
        public static string UI_NeverSynced {
            get {
                return ResourceManager.GetString("UI_NeverSynced", resourceCulture);
            }
        }
        
        public static string UI_NewBreakerNumber_FORMAT1 {
            get {
                return ResourceManager.GetString("UI_NewBreakerNumber_FORMAT1", resourceCulture);
            }
        }
        
        public static string UI_NewCircuitNumber_FORMAT {
            get {
                return ResourceManager.GetString("UI_NewCircuitNumber_FORMAT", resourceCulture);
            }
        }
        
        public static string UI_NewCircuitTemplateNumber_FORMAT1 {
            get {
                return ResourceManager.GetString("UI_NewCircuitTemplateNumber_FORMAT1", resourceCulture);
            }
        }
        
        public static string UI_NewConnectionNumber_FORMAT {
            get {
                return ResourceManager.GetString("UI_NewConnectionNumber_FORMAT", resourceCulture);
            }
        }
        
        public static string UI_NewDefaultCircuit_FORMAT {
            get {
                return ResourceManager.GetString("UI_NewDefaultCircuit_FORMAT", resourceCulture);
            }
        }
        
        public static string UI_NewExternalLoadNumber_FORMAT1 {
            get {
                return ResourceManager.GetString("UI_NewExternalLoadNumber_FORMAT1", resourceCulture);
            }
        }
        
        public static string UI_NewPanelNumber_FORMAT1 {
            get {
                return ResourceManager.GetString("UI_NewPanelNumber_FORMAT1", resourceCulture);
            }
        }
        
        public static string UI_NewSegmentNumber_FORMAT {
            get {
                return ResourceManager.GetString("UI_NewSegmentNumber_FORMAT", resourceCulture);
            }
        }
        
        public static string UI_NULL {
            get {
                return ResourceManager.GetString("UI_NULL", resourceCulture);
            }
        }
        
        public static string UI_Panel_Assignment_Form_Text {
            get {
                return ResourceManager.GetString("UI_Panel_Assignment_Form_Text", resourceCulture);
            }
        }
        
        public static string UI_ProjectLoading_Caption {
            get {
                return ResourceManager.GetString("UI_ProjectLoading_Caption", resourceCulture);
            }
        }
        
        public static string UI_ProjectSelector_ErrorLoadingProject_Text {
            get {
                return ResourceManager.GetString("UI_ProjectSelector_ErrorLoadingProject_Text", resourceCulture);
            }
        }
        
        public static string UI_ProjectSelector_ErrorLoadingProjectVersion_Part1_Text {
            get {
                return ResourceManager.GetString("UI_ProjectSelector_ErrorLoadingProjectVersion_Part1_Text", resourceCulture);
            }
        }
        
        public static string UI_ProjectSelector_ErrorLoadingProjectVersion_Part2_Text {
            get {
                return ResourceManager.GetString("UI_ProjectSelector_ErrorLoadingProjectVersion_Part2_Text", resourceCulture);
            }
        }
        
        public static string UI_ProjectSelector_UnableToOpen_Caption {
            get {
                return ResourceManager.GetString("UI_ProjectSelector_UnableToOpen_Caption", resourceCulture);
            }
        }
        
        public static string UI_ProjectSelector_Upgrade_Caption {
            get {
                return ResourceManager.GetString("UI_ProjectSelector_Upgrade_Caption", resourceCulture);
            }
        }
        
        public static string UI_ProjectSelector_Upgrade_Part1_Text {
            get {
                return ResourceManager.GetString("UI_ProjectSelector_Upgrade_Part1_Text", resourceCulture);
            }
        }
        
        public static string UI_ProjectSelector_Upgrade_Part2_Text {
            get {
                return ResourceManager.GetString("UI_ProjectSelector_Upgrade_Part2_Text", resourceCulture);
            }
        }
        
        public static string UI_Property_BOMReport_Area {
            get {
                return ResourceManager.GetString("UI_Property_BOMReport_Area", resourceCulture);
            }
        }
        
        public static string UI_Property_BOMReport_Module {
            get {
                return ResourceManager.GetString("UI_Property_BOMReport_Module", resourceCulture);
            }
        }
        
        public static string UI_Property_BOMReport_WorkPackage {
            get {
                return ResourceManager.GetString("UI_Property_BOMReport_WorkPackage", resourceCulture);
            }
        }
        
        public static string UI_Property_BOMReportLine_Comment {
            get {
                return ResourceManager.GetString("UI_Property_BOMReportLine_Comment", resourceCulture);
            }
        }
        
        public static string UI_Property_BOMReportLine_Description {
            get {
                return ResourceManager.GetString("UI_Property_BOMReportLine_Description", resourceCulture);
            }
        }
        
        public static string UI_Property_BOMReportLine_PartNumber {
            get {
                return ResourceManager.GetString("UI_Property_BOMReportLine_PartNumber", resourceCulture);
            }
        }
        
        public static string UI_Property_BOMReportLine_Quantity {
            get {
                return ResourceManager.GetString("UI_Property_BOMReportLine_Quantity", resourceCulture);
            }
        }
        
        public static string UI_Property_Breaker {
            get {
                return ResourceManager.GetString("UI_Property_Breaker", resourceCulture);
            }
        }
        
        public static string UI_Property_Breaker_BreakerNumber {
            get {
                return ResourceManager.GetString("UI_Property_Breaker_BreakerNumber", resourceCulture);
            }
        }
        
        public static string UI_Property_Breaker_ControlPoint {
            get {
                return ResourceManager.GetString("UI_Property_Breaker_ControlPoint", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit {
            get {
                return ResourceManager.GetString("UI_Property_Circuit", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_AllHeaterSetsOnSingleBreaker {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_AllHeaterSetsOnSingleBreaker", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_AllowSpiraling {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_AllowSpiraling", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_AnalysisType {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_AnalysisType", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_CircuitBreakerType {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_CircuitBreakerType", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_CircuitConfiguration {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_CircuitConfiguration", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_CircuitOwnerUser {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_CircuitOwnerUser", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_Connections_CircuitID {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_Connections_CircuitID", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_CustomerCircuitNumber {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_CustomerCircuitNumber", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_DerivedProperty_AllHeaterSetsOnSingleBreaker {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_DerivedProperty_AllHeaterSetsOnSingleBreaker", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_DerivedProperty_AnalysisType {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_DerivedProperty_AnalysisType", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_DerivedProperty_AutoignitionTemp_WithNA {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_DerivedProperty_AutoignitionTemp_WithNA", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_DerivedProperty_CircuitBreakerType {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_DerivedProperty_CircuitBreakerType", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_DerivedProperty_CircuitConfiguration {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_DerivedProperty_CircuitConfiguration", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_DerivedProperty_CircuitIDFDrawings {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_DerivedProperty_CircuitIDFDrawings", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_DerivedProperty_CircuitInDesign {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_DerivedProperty_CircuitInDesign", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_DerivedProperty_CircuitMaximumCurrent {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_DerivedProperty_CircuitMaximumCurrent", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_DerivedProperty_CircuitOperatingCurrent {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_DerivedProperty_CircuitOperatingCurrent", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_DerivedProperty_CircuitOperatingLoad {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_DerivedProperty_CircuitOperatingLoad", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_DerivedProperty_CircuitOtherDrawings {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_DerivedProperty_CircuitOtherDrawings", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_DerivedProperty_CircuitPIDDrawings {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_DerivedProperty_CircuitPIDDrawings", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_DerivedProperty_CircuitReferenceDrawings {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_DerivedProperty_CircuitReferenceDrawings", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_DerivedProperty_DivisionOrZoneClassification {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_DerivedProperty_DivisionOrZoneClassification", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_DerivedProperty_IndividualBreakerPerHeaterSet {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_DerivedProperty_IndividualBreakerPerHeaterSet", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_DerivedProperty_T_Class_WithNA {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_DerivedProperty_T_Class_WithNA", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_ElectricalStandardsClass {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_ElectricalStandardsClass", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_ElectricalStandardsDivisionOrZone {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_ElectricalStandardsDivisionOrZone", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_ElectricalStandardsGroup {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_ElectricalStandardsGroup", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_ExternalReferenceNumber {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_ExternalReferenceNumber", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_ExtraWireFieldFactor {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_ExtraWireFieldFactor", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_ProcessFluid {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_ProcessFluid", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_TClass {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_TClass", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_TemperatureControlType {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_TemperatureControlType", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_TemperatureSensingSegment {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_TemperatureSensingSegment", resourceCulture);
            }
        }
        
        public static string UI_Property_Circuit_Voltage {
            get {
                return ResourceManager.GetString("UI_Property_Circuit_Voltage", resourceCulture);
            }
        }
        
        public static string UI_Property_CircuitCustomization {
            get {
                return ResourceManager.GetString("UI_Property_CircuitCustomization", resourceCulture);
            }
        }
        
        public static string UI_Property_CircuitEquipmentCoordinate {
            get {
                return ResourceManager.GetString("UI_Property_CircuitEquipmentCoordinate", resourceCulture);
            }
        }
        
        public static string UI_Property_CircuitEquipmentCoordinate_CircuitEquipmentCoordinatesType {
            get {
                return ResourceManager.GetString("UI_Property_CircuitEquipmentCoordinate_CircuitEquipmentCoordinatesType", resourceCulture);
            }
        }
        
        public static string UI_Property_CircuitEquipmentCoordinate_CircuitName {
            get {
                return ResourceManager.GetString("UI_Property_CircuitEquipmentCoordinate_CircuitName", resourceCulture);
            }
        }
        
        public static string UI_Property_CircuitEquipmentCoordinate_East {
            get {
                return ResourceManager.GetString("UI_Property_CircuitEquipmentCoordinate_East", resourceCulture);
            }
        }
        
        public static string UI_Property_CircuitEquipmentCoordinate_Elevation {
            get {
                return ResourceManager.GetString("UI_Property_CircuitEquipmentCoordinate_Elevation", resourceCulture);
            }
        }
        
        public static string UI_Property_CircuitEquipmentCoordinate_EquipmentType {
            get {
                return ResourceManager.GetString("UI_Property_CircuitEquipmentCoordinate_EquipmentType", resourceCulture);
            }
        }
        
        public static string UI_Property_CircuitEquipmentCoordinate_HeaterNumber {
            get {
                return ResourceManager.GetString("UI_Property_CircuitEquipmentCoordinate_HeaterNumber", resourceCulture);
            }
        }
        
        public static string UI_Property_CircuitEquipmentCoordinate_North {
            get {
                return ResourceManager.GetString("UI_Property_CircuitEquipmentCoordinate_North", resourceCulture);
            }
        }
        
        public static string UI_Property_CircuitEquipmentCoordinate_UserTag {
            get {
                return ResourceManager.GetString("UI_Property_CircuitEquipmentCoordinate_UserTag", resourceCulture);
            }
        }
        
        public static string UI_Property_CircuitReferenceDrawing {
            get {
                return ResourceManager.GetString("UI_Property_CircuitReferenceDrawing", resourceCulture);
            }
        }
        
        public static string UI_Property_CircuitReferenceDrawing_CircuitReferenceDrawingType {
            get {
                return ResourceManager.GetString("UI_Property_CircuitReferenceDrawing_CircuitReferenceDrawingType", resourceCulture);
            }
        }
        
        public static string UI_Property_CircuitReferenceDrawing_Number {
            get {
                return ResourceManager.GetString("UI_Property_CircuitReferenceDrawing_Number", resourceCulture);
            }
        }
        
        public static string UI_Property_CircuitReferenceDrawing_Received {
            get {
                return ResourceManager.GetString("UI_Property_CircuitReferenceDrawing_Received", resourceCulture);
            }
        }
        
        public static string UI_Property_CircuitReferenceDrawing_Revision {
            get {
                return ResourceManager.GetString("UI_Property_CircuitReferenceDrawing_Revision", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection {
            get {
                return ResourceManager.GetString("UI_Property_Connection", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_CableFamily {
            get {
                return ResourceManager.GetString("UI_Property_Connection_CableFamily", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_ChemicalExposure {
            get {
                return ResourceManager.GetString("UI_Property_Connection_ChemicalExposure", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_CustomConnectionCatalog {
            get {
                return ResourceManager.GetString("UI_Property_Connection_CustomConnectionCatalog", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_CustomConnectionDescription {
            get {
                return ResourceManager.GetString("UI_Property_Connection_CustomConnectionDescription", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_DerivedProperty_CustomerDrawingNumbers {
            get {
                return ResourceManager.GetString("UI_Property_Connection_DerivedProperty_CustomerDrawingNumbers", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_DerivedProperty_EndConnectionKitAndTags {
            get {
                return ResourceManager.GetString("UI_Property_Connection_DerivedProperty_EndConnectionKitAndTags", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_DerivedProperty_InstallationMethod {
            get {
                return ResourceManager.GetString("UI_Property_Connection_DerivedProperty_InstallationMethod", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_DerivedProperty_PipeMaterial {
            get {
                return ResourceManager.GetString("UI_Property_Connection_DerivedProperty_PipeMaterial", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_DerivedProperty_PowerConnectionKitAndTags {
            get {
                return ResourceManager.GetString("UI_Property_Connection_DerivedProperty_PowerConnectionKitAndTags", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_DerivedProperty_SpliceConnectionKitAndTags {
            get {
                return ResourceManager.GetString("UI_Property_Connection_DerivedProperty_SpliceConnectionKitAndTags", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_DerivedProperty_TeeConnectionKitAndTags {
            get {
                return ResourceManager.GetString("UI_Property_Connection_DerivedProperty_TeeConnectionKitAndTags", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_DerivedProperty_GalviniaDrawingNumbers {
            get {
                return ResourceManager.GetString("UI_Property_Connection_DerivedProperty_GalviniaDrawingNumbers", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_DerivedProperty_GalviniaDrawingRevs {
            get {
                return ResourceManager.GetString("UI_Property_Connection_DerivedProperty_GalviniaDrawingRevs", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_DerivedProperty_GalviniaDrawingSheets {
            get {
                return ResourceManager.GetString("UI_Property_Connection_DerivedProperty_GalviniaDrawingSheets", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_InstallationMethod {
            get {
                return ResourceManager.GetString("UI_Property_Connection_InstallationMethod", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_IsCableFamilyUserSelected {
            get {
                return ResourceManager.GetString("UI_Property_Connection_IsCableFamilyUserSelected", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_MaxAmbientTemp {
            get {
                return ResourceManager.GetString("UI_Property_Connection_MaxAmbientTemp", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_MaxExposureTemp {
            get {
                return ResourceManager.GetString("UI_Property_Connection_MaxExposureTemp", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_MaxProductTemp {
            get {
                return ResourceManager.GetString("UI_Property_Connection_MaxProductTemp", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_MinAmbientTemp {
            get {
                return ResourceManager.GetString("UI_Property_Connection_MinAmbientTemp", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_NumberOfHeaterSets {
            get {
                return ResourceManager.GetString("UI_Property_Connection_NumberOfHeaterSets", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_PipeTraceRatio {
            get {
                return ResourceManager.GetString("UI_Property_Connection_PipeTraceRatio", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_PipeType {
            get {
                return ResourceManager.GetString("UI_Property_Connection_PipeType", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_Segments_ConnectionID {
            get {
                return ResourceManager.GetString("UI_Property_Connection_Segments_ConnectionID", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_StartUpAmbientTemp {
            get {
                return ResourceManager.GetString("UI_Property_Connection_StartUpAmbientTemp", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_TraceRatioPerHeaterSet {
            get {
                return ResourceManager.GetString("UI_Property_Connection_TraceRatioPerHeaterSet", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_UserSpecifiedTraceRatio {
            get {
                return ResourceManager.GetString("UI_Property_Connection_UserSpecifiedTraceRatio", resourceCulture);
            }
        }
        
        public static string UI_Property_Connection_UseSameHeaterForAllSegments {
            get {
                return ResourceManager.GetString("UI_Property_Connection_UseSameHeaterForAllSegments", resourceCulture);
            }
        }
        
        public static string UI_Property_ConnectionComponent_CatalogPartLocalControl {
            get {
                return ResourceManager.GetString("UI_Property_ConnectionComponent_CatalogPartLocalControl", resourceCulture);
            }
        }
        
        public static string UI_Property_ConnectionComponent_CatalogPartSensor {
            get {
                return ResourceManager.GetString("UI_Property_ConnectionComponent_CatalogPartSensor", resourceCulture);
            }
        }
        
        public static string UI_Property_ConnectionComponent_ComponentCatalogPart_EndComponentCatalogPartID {
            get {
                return ResourceManager.GetString("UI_Property_ConnectionComponent_ComponentCatalogPart_EndComponentCatalogPartID", resourceCulture);
            }
        }
        
        public static string UI_Property_ConnectionComponent_ComponentCatalogPart_PowerComponentCatalogPartID {
            get {
                return ResourceManager.GetString("UI_Property_ConnectionComponent_ComponentCatalogPart_PowerComponentCatalogPartID", resourceCulture);
            }
        }
        
        public static string UI_Property_ConnectionComponent_ComponentCatalogPart_SpliceComponentCatalogPartID {
            get {
                return ResourceManager.GetString("UI_Property_ConnectionComponent_ComponentCatalogPart_SpliceComponentCatalogPartID", resourceCulture);
            }
        }
        
        public static string UI_Property_ConnectionComponent_ComponentCatalogPart_TeeComponentCatalogPartID {
            get {
                return ResourceManager.GetString("UI_Property_ConnectionComponent_ComponentCatalogPart_TeeComponentCatalogPartID", resourceCulture);
            }
        }
        
        public static string UI_Property_ConnectionComponent_LocalControlTag {
            get {
                return ResourceManager.GetString("UI_Property_ConnectionComponent_LocalControlTag", resourceCulture);
            }
        }
        
        public static string UI_Property_ConnectionComponent_SensorTag1 {
            get {
                return ResourceManager.GetString("UI_Property_ConnectionComponent_SensorTag1", resourceCulture);
            }
        }
        
        public static string UI_Property_ConnectionComponent_SensorTag2 {
            get {
                return ResourceManager.GetString("UI_Property_ConnectionComponent_SensorTag2", resourceCulture);
            }
        }
        
        public static string UI_Property_ConnectionComponentTag_EndKitName {
            get {
                return ResourceManager.GetString("UI_Property_ConnectionComponentTag_EndKitName", resourceCulture);
            }
        }
        
        public static string UI_Property_ConnectionComponentTag_PowerKitName {
            get {
                return ResourceManager.GetString("UI_Property_ConnectionComponentTag_PowerKitName", resourceCulture);
            }
        }
        
        public static string UI_Property_ConnectionComponentTag_SpliceName {
            get {
                return ResourceManager.GetString("UI_Property_ConnectionComponentTag_SpliceName", resourceCulture);
            }
        }
        
        public static string UI_Property_ConnectionComponentTag_TeeName {
            get {
                return ResourceManager.GetString("UI_Property_ConnectionComponentTag_TeeName", resourceCulture);
            }
        }
        
        public static string UI_Property_ConnectionCustomization {
            get {
                return ResourceManager.GetString("UI_Property_ConnectionCustomization", resourceCulture);
            }
        }
        
        public static string UI_Property_ConnectionMIQSpecification_ColdLeadLength {
            get {
                return ResourceManager.GetString("UI_Property_ConnectionMIQSpecification_ColdLeadLength", resourceCulture);
            }
        }
        
        public static string UI_Property_ConnectionMIQSpecification_MIQColdLeadSize {
            get {
                return ResourceManager.GetString("UI_Property_ConnectionMIQSpecification_MIQColdLeadSize", resourceCulture);
            }
        }
        
        public static string UI_Property_DesignHeaterSet_HeaterSetName {
            get {
                return ResourceManager.GetString("UI_Property_DesignHeaterSet_HeaterSetName", resourceCulture);
            }
        }
        
        public static string UI_Property_DesignHeaterSet_Length {
            get {
                return ResourceManager.GetString("UI_Property_DesignHeaterSet_Length", resourceCulture);
            }
        }
        
        public static string UI_Property_HeaterSetCustomization {
            get {
                return ResourceManager.GetString("UI_Property_HeaterSetCustomization", resourceCulture);
            }
        }
        
        public static string UI_Property_Panel {
            get {
                return ResourceManager.GetString("UI_Property_Panel", resourceCulture);
            }
        }
        
        public static string UI_Property_Panel_PanelName {
            get {
                return ResourceManager.GetString("UI_Property_Panel_PanelName", resourceCulture);
            }
        }
        
        public static string UI_Property_Project_Circuits {
            get {
                return ResourceManager.GetString("UI_Property_Project_Circuits", resourceCulture);
            }
        }
        
        public static string UI_Property_Project_ProjectName {
            get {
                return ResourceManager.GetString("UI_Property_Project_ProjectName", resourceCulture);
            }
        }
        
        public static string UI_Property_Project_WarningLabelInterval {
            get {
                return ResourceManager.GetString("UI_Property_Project_WarningLabelInterval", resourceCulture);
            }
        }
        
        public static string UI_Property_ProjectCustomization {
            get {
                return ResourceManager.GetString("UI_Property_ProjectCustomization", resourceCulture);
            }
        }
        
        public static string UI_Property_ReportTemplate_TemplateName {
            get {
                return ResourceManager.GetString("UI_Property_ReportTemplate_TemplateName", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment {
            get {
                return ResourceManager.GetString("UI_Property_Segment", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_AdditionalPowerRequired {
            get {
                return ResourceManager.GetString("UI_Property_Segment_AdditionalPowerRequired", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_Cable {
            get {
                return ResourceManager.GetString("UI_Property_Segment_Cable", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_CustomerDrawingNumber {
            get {
                return ResourceManager.GetString("UI_Property_Segment_CustomerDrawingNumber", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_DerivedProperty_FlangeAllowance {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DerivedProperty_FlangeAllowance", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_DerivedProperty_InsulationConfiguration {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DerivedProperty_InsulationConfiguration", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_DerivedProperty_InsulationKValue {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DerivedProperty_InsulationKValue", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_DerivedProperty_InsulationMeanTemp {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DerivedProperty_InsulationMeanTemp", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_DerivedProperty_NonPipeTouchingInsulationKValue {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DerivedProperty_NonPipeTouchingInsulationKValue", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_DerivedProperty_NonPipeTouchingInsulationMeanTemp {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DerivedProperty_NonPipeTouchingInsulationMeanTemp", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_DerivedProperty_NonPipeTouchingInsulationThickness {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DerivedProperty_NonPipeTouchingInsulationThickness", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_DerivedProperty_NonPipeTouchingInsulationType {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DerivedProperty_NonPipeTouchingInsulationType", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_DerivedProperty_PipeTouchingInsulationKValue {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DerivedProperty_PipeTouchingInsulationKValue", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_DerivedProperty_PipeTouchingInsulationMeanTemp {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DerivedProperty_PipeTouchingInsulationMeanTemp", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_DerivedProperty_PipeTouchingInsulationThickness {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DerivedProperty_PipeTouchingInsulationThickness", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_DerivedProperty_PipeTouchingInsulationType {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DerivedProperty_PipeTouchingInsulationType", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_DerivedProperty_PumpAllowance {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DerivedProperty_PumpAllowance", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_DerivedProperty_SupportAllowance {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DerivedProperty_SupportAllowance", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_DerivedProperty_ValveAllowance {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DerivedProperty_ValveAllowance", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_DrawingNumber {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DrawingNumber", resourceCulture);
            }
        }
    }
}
