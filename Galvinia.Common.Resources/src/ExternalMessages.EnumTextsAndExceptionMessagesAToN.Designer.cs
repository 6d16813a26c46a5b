namespace Galvinia.Common.Resources {
    public partial class ExternalMessages {
        
        public static string e_CollaborationResponseCode_Success {
            get {
                return ResourceManager.GetString("e_CollaborationResponseCode_Success", resourceCulture);
            }
        }
        
        public static string e_CollaborationResponseCode_SupercededVersion {
            get {
                return ResourceManager.GetString("e_CollaborationResponseCode_SupercededVersion", resourceCulture);
            }
        }
        
        public static string e_CollaborationResponseCode_Timeout {
            get {
                return ResourceManager.GetString("e_CollaborationResponseCode_Timeout", resourceCulture);
            }
        }
        
        public static string e_CollaborationResponseCode_UnknownEntity {
            get {
                return ResourceManager.GetString("e_CollaborationResponseCode_UnknownEntity", resourceCulture);
            }
        }
        
        public static string e_CollaborationResponseCode_UnknownError {
            get {
                return ResourceManager.GetString("e_CollaborationResponseCode_UnknownError", resourceCulture);
            }
        }
        
        public static string e_CollaborationResponseCode_UpdateError {
            get {
                return ResourceManager.GetString("e_CollaborationResponseCode_UpdateError", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_AmperageExceedsBreakerSize {
            get {
                return ResourceManager.GetString("e_ErrorNumber_AmperageExceedsBreakerSize", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_CableConductorTemperature {
            get {
                return ResourceManager.GetString("e_ErrorNumber_CableConductorTemperature", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_CableOutput {
            get {
                return ResourceManager.GetString("e_ErrorNumber_CableOutput", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_CableOutputExceedsApprovalAgency {
            get {
                return ResourceManager.GetString("e_ErrorNumber_CableOutputExceedsApprovalAgency", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_CableOutputInsufficient {
            get {
                return ResourceManager.GetString("e_ErrorNumber_CableOutputInsufficient", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_CablePlasticPipeTemperature {
            get {
                return ResourceManager.GetString("e_ErrorNumber_CablePlasticPipeTemperature", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_CircuitBreakerLoad {
            get {
                return ResourceManager.GetString("e_ErrorNumber_CircuitBreakerLoad", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_CircuitBreakerSizeExceedsGreatestCableAmperageLimit {
            get {
                return ResourceManager.GetString("e_ErrorNumber_CircuitBreakerSizeExceedsGreatestCableAmperageLimit", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_CircuitLevelErrorOccurred {
            get {
                return ResourceManager.GetString("e_ErrorNumber_CircuitLevelErrorOccurred", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_CompositeInsulationWillNotConverge {
            get {
                return ResourceManager.GetString("e_ErrorNumber_CompositeInsulationWillNotConverge", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_ConductorTemperature {
            get {
                return ResourceManager.GetString("e_ErrorNumber_ConductorTemperature", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_ConnectionLevelErrorOccurred_FORMAT {
            get {
                return ResourceManager.GetString("e_ErrorNumber_ConnectionLevelErrorOccurred_FORMAT", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_Controllers {
            get {
                return ResourceManager.GetString("e_ErrorNumber_Controllers", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_ExceedsColdLeadLimit {
            get {
                return ResourceManager.GetString("e_ErrorNumber_ExceedsColdLeadLimit", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_ExceedsOverdesignLimit {
            get {
                return ResourceManager.GetString("e_ErrorNumber_ExceedsOverdesignLimit", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_ExceedsTerminatorAmperage {
            get {
                return ResourceManager.GetString("e_ErrorNumber_ExceedsTerminatorAmperage", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_ExceedsTerminatorLimit {
            get {
                return ResourceManager.GetString("e_ErrorNumber_ExceedsTerminatorLimit", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_ExcessiveCableOutput {
            get {
                return ResourceManager.GetString("e_ErrorNumber_ExcessiveCableOutput", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_ExpectedExceptionInCalculationsLibrary {
            get {
                return ResourceManager.GetString("e_ErrorNumber_ExpectedExceptionInCalculationsLibrary", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_HazardousConductorTemperature {
            get {
                return ResourceManager.GetString("e_ErrorNumber_HazardousConductorTemperature", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_HazardousTemperatureLimit {
            get {
                return ResourceManager.GetString("e_ErrorNumber_HazardousTemperatureLimit", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_HTEKSheathTemperature {
            get {
                return ResourceManager.GetString("e_ErrorNumber_HTEKSheathTemperature", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_InconsistentCableFamilyWithinCircuit {
            get {
                return ResourceManager.GetString("e_ErrorNumber_InconsistentCableFamilyWithinCircuit", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_InconsistentHeaterStylesWithinCircuit {
            get {
                return ResourceManager.GetString("e_ErrorNumber_InconsistentHeaterStylesWithinCircuit", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_InsufficientCableOutput {
            get {
                return ResourceManager.GetString("e_ErrorNumber_InsufficientCableOutput", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_Limiter {
            get {
                return ResourceManager.GetString("e_ErrorNumber_Limiter", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_MaxCableTemperatureExceedsCableFamilyMaxExposureTemp {
            get {
                return ResourceManager.GetString("e_ErrorNumber_MaxCableTemperatureExceedsCableFamilyMaxExposureTemp", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_MaxControlledPipeTempExceedsMaxMaintenanceTemp {
            get {
                return ResourceManager.GetString("e_ErrorNumber_MaxControlledPipeTempExceedsMaxMaintenanceTemp", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_MaximumCableTemperatureExceedsTapeLimit {
            get {
                return ResourceManager.GetString("e_ErrorNumber_MaximumCableTemperatureExceedsTapeLimit", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_MaximumProductTemperature {
            get {
                return ResourceManager.GetString("e_ErrorNumber_MaximumProductTemperature", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_MaximumSpoolLengthExceeded {
            get {
                return ResourceManager.GetString("e_ErrorNumber_MaximumSpoolLengthExceeded", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_MaxPipeTraceRatioExceeded {
            get {
                return ResourceManager.GetString("e_ErrorNumber_MaxPipeTraceRatioExceeded", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NegativeDownstreamAmperage {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NegativeDownstreamAmperage", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NoAutoSelectableCableFamilies {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NoAutoSelectableCableFamilies", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NoAutoSelectableCableFamilyForAluminumTape {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NoAutoSelectableCableFamilyForAluminumTape", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NoAutoSelectableCableFamilyForCircuitBreakerSize {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NoAutoSelectableCableFamilyForCircuitBreakerSize", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NoAutoSelectableCableFamilyForElectricalStandards {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NoAutoSelectableCableFamilyForElectricalStandards", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NoAutoSelectableCableFamilyForMaintenanceTemperature {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NoAutoSelectableCableFamilyForMaintenanceTemperature", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NoAutoSelectableCableFamilyForMaxExposureTemperature {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NoAutoSelectableCableFamilyForMaxExposureTemperature", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NoAutoSelectableCableFamilyForPlasticPipe {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NoAutoSelectableCableFamilyForPlasticPipe", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NoAutoSelectableCableFamilyForVoltage {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NoAutoSelectableCableFamilyForVoltage", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NoAutoSelectableCableFamilySupported {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NoAutoSelectableCableFamilySupported", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NoCableMeetsMinimumResistanceRequirement {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NoCableMeetsMinimumResistanceRequirement", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NoEndSeals {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NoEndSeals", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NoInputDesignSpecified {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NoInputDesignSpecified", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NoInsulationLargeEnoughForHeatsink {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NoInsulationLargeEnoughForHeatsink", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NonSensorSegmentIsBelowMaintenanceTemperature {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NonSensorSegmentIsBelowMaintenanceTemperature", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NoPasses {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NoPasses", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NoPowerConnectionKits {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NoPowerConnectionKits", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_NoSufficientCableWithinFamily {
            get {
                return ResourceManager.GetString("e_ErrorNumber_NoSufficientCableWithinFamily", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_OperatingAmperage {
            get {
                return ResourceManager.GetString("e_ErrorNumber_OperatingAmperage", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_OperatingCableTemperatureExceedsTapeLimit {
            get {
                return ResourceManager.GetString("e_ErrorNumber_OperatingCableTemperatureExceedsTapeLimit", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_OperatingConductorTemperature {
            get {
                return ResourceManager.GetString("e_ErrorNumber_OperatingConductorTemperature", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_OperatingSheathTemperature {
            get {
                return ResourceManager.GetString("e_ErrorNumber_OperatingSheathTemperature", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_OperatingTempGreaterThanMaxPipeTemp {
            get {
                return ResourceManager.GetString("e_ErrorNumber_OperatingTempGreaterThanMaxPipeTemp", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_PipeTemperatureExceeds1500Degrees {
            get {
                return ResourceManager.GetString("e_ErrorNumber_PipeTemperatureExceeds1500Degrees", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_PlasticPipeTemperature {
            get {
                return ResourceManager.GetString("e_ErrorNumber_PlasticPipeTemperature", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_PowerDrop {
            get {
                return ResourceManager.GetString("e_ErrorNumber_PowerDrop", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_ProcessTemperatureExceedsMaxSheath_FORMAT {
            get {
                return ResourceManager.GetString("e_ErrorNumber_ProcessTemperatureExceedsMaxSheath_FORMAT", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_RunawayTempGreaterThanMaxPipeTemp {
            get {
                return ResourceManager.GetString("e_ErrorNumber_RunawayTempGreaterThanMaxPipeTemp", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_SegmentLevelErrorOccurred_FORMAT {
            get {
                return ResourceManager.GetString("e_ErrorNumber_SegmentLevelErrorOccurred_FORMAT", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_Sensors {
            get {
                return ResourceManager.GetString("e_ErrorNumber_Sensors", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_SheathTemperature {
            get {
                return ResourceManager.GetString("e_ErrorNumber_SheathTemperature", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_SheathTemperatureCanadaZonesT1OrT2 {
            get {
                return ResourceManager.GetString("e_ErrorNumber_SheathTemperatureCanadaZonesT1OrT2", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_SheathTemperatureCanadaZonesT3ThruT6 {
            get {
                return ResourceManager.GetString("e_ErrorNumber_SheathTemperatureCanadaZonesT3ThruT6", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_SheathTemperatureHazardous {
            get {
                return ResourceManager.GetString("e_ErrorNumber_SheathTemperatureHazardous", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_SheathTemperatureUSOrCanadaDivisions1Or3 {
            get {
                return ResourceManager.GetString("e_ErrorNumber_SheathTemperatureUSOrCanadaDivisions1Or3", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_SheathTemperatureUSOrCanadaDivisions2Or4 {
            get {
                return ResourceManager.GetString("e_ErrorNumber_SheathTemperatureUSOrCanadaDivisions2Or4", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_SheathTemperatureUSZones1Or3 {
            get {
                return ResourceManager.GetString("e_ErrorNumber_SheathTemperatureUSZones1Or3", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_SheathTemperatureUSZones2Or4 {
            get {
                return ResourceManager.GetString("e_ErrorNumber_SheathTemperatureUSZones2Or4", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_SheathTempGreaterThanMaxPipeTemp {
            get {
                return ResourceManager.GetString("e_ErrorNumber_SheathTempGreaterThanMaxPipeTemp", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_ShortCircuitCriteria {
            get {
                return ResourceManager.GetString("e_ErrorNumber_ShortCircuitCriteria", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_SpiralError {
            get {
                return ResourceManager.GetString("e_ErrorNumber_SpiralError", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_Splice {
            get {
                return ResourceManager.GetString("e_ErrorNumber_Splice", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_StabilizedTemperature {
            get {
                return ResourceManager.GetString("e_ErrorNumber_StabilizedTemperature", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_StartupAmperage {
            get {
                return ResourceManager.GetString("e_ErrorNumber_StartupAmperage", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_Success {
            get {
                return ResourceManager.GetString("e_ErrorNumber_Success", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_SuccessWithConnectionWarnings_FORMAT {
            get {
                return ResourceManager.GetString("e_ErrorNumber_SuccessWithConnectionWarnings_FORMAT", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_SuccessWithoutValidComponents {
            get {
                return ResourceManager.GetString("e_ErrorNumber_SuccessWithoutValidComponents", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_SuccessWithSegmentWarnings_FORMAT {
            get {
                return ResourceManager.GetString("e_ErrorNumber_SuccessWithSegmentWarnings_FORMAT", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_Tapes {
            get {
                return ResourceManager.GetString("e_ErrorNumber_Tapes", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_Tees {
            get {
                return ResourceManager.GetString("e_ErrorNumber_Tees", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_Terminators {
            get {
                return ResourceManager.GetString("e_ErrorNumber_Terminators", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_TwentyPercentPowerDrop {
            get {
                return ResourceManager.GetString("e_ErrorNumber_TwentyPercentPowerDrop", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_UndefinedError {
            get {
                return ResourceManager.GetString("e_ErrorNumber_UndefinedError", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_UnexpectedExceptionInCalculationsLibrary {
            get {
                return ResourceManager.GetString("e_ErrorNumber_UnexpectedExceptionInCalculationsLibrary", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_WarningHeatSinkMaxRecommendedLength {
            get {
                return ResourceManager.GetString("e_ErrorNumber_WarningHeatSinkMaxRecommendedLength", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_WarningMaximumIntermittentTemperature {
            get {
                return ResourceManager.GetString("e_ErrorNumber_WarningMaximumIntermittentTemperature", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_WarningNearPipeLimit {
            get {
                return ResourceManager.GetString("e_ErrorNumber_WarningNearPipeLimit", resourceCulture);
            }
        }
        
        public static string e_ErrorNumber_WarningNoPowerConnectionKits {
            get {
                return ResourceManager.GetString("e_ErrorNumber_WarningNoPowerConnectionKits", resourceCulture);
            }
        }
        
        public static string e_InsulationConfiguration_Composite {
            get {
                return ResourceManager.GetString("e_InsulationConfiguration_Composite", resourceCulture);
            }
        }
        
        public static string e_InsulationConfiguration_DoubleLayer {
            get {
                return ResourceManager.GetString("e_InsulationConfiguration_DoubleLayer", resourceCulture);
            }
        }
        
        public static string e_InsulationConfiguration_SingleLayer {
            get {
                return ResourceManager.GetString("e_InsulationConfiguration_SingleLayer", resourceCulture);
            }
        }
        
        public static string e_UnitSystem_Imperial {
            get {
                return ResourceManager.GetString("e_UnitSystem_Imperial", resourceCulture);
            }
        }
        
        public static string e_UnitSystem_Metric {
            get {
                return ResourceManager.GetString("e_UnitSystem_Metric", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_CircuitValidationError {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_CircuitValidationError", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_FinalNodeMustBeTermination {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_FinalNodeMustBeTermination", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_FirstNodeMustBePower {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_FirstNodeMustBePower", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_InvalidFileName {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_InvalidFileName", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_InvalidNodeType {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_InvalidNodeType", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_InvalidOrMissingCircuitReferenceDrawingReceivedDate {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_InvalidOrMissingCircuitReferenceDrawingReceivedDate", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_InvalidPipeSize {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_InvalidPipeSize", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_LoopNodeMustHaveExactlyOneChildNode {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_LoopNodeMustHaveExactlyOneChildNode", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_LoopNodeMustHaveLoopSegment {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_LoopNodeMustHaveLoopSegment", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_LoopSegmentOnlyOnLoopNode {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_LoopSegmentOnlyOnLoopNode", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_MaxNumberOfSegments {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_MaxNumberOfSegments", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_MissingCircuit {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_MissingCircuit", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_MissingComponent {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_MissingComponent", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_PowerNodeTypeOnlyValidAsFirstNode {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_PowerNodeTypeOnlyValidAsFirstNode", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_ProjectGeneralMetricMismatch {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_ProjectGeneralMetricMismatch", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_ProjectPipeMetricMismatch {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_ProjectPipeMetricMismatch", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_ProjectValidationError {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_ProjectValidationError", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_TerminationNodeOnlyValidAtBranchEnd {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_TerminationNodeOnlyValidAtBranchEnd", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_UnableToOpenFile {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_UnableToOpenFile", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_UnexpectedError {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_UnexpectedError", resourceCulture);
            }
        }
        
        public static string e_VisiTrace_ErrorNumber_XMLValidation {
            get {
                return ResourceManager.GetString("e_VisiTrace_ErrorNumber_XMLValidation", resourceCulture);
            }
        }
        
        public static string EX_AluminumTapeOptionNotSupported {
            get {
                return ResourceManager.GetString("EX_AluminumTapeOptionNotSupported", resourceCulture);
            }
        }
        
        public static string EX_AnalysisTypeNotSupported {
            get {
                return ResourceManager.GetString("EX_AnalysisTypeNotSupported", resourceCulture);
            }
        }
        
        public static string EX_AtLeastOneConnectionAndOneSegmentRequired {
            get {
                return ResourceManager.GetString("EX_AtLeastOneConnectionAndOneSegmentRequired", resourceCulture);
            }
        }
        
        public static string EX_CableNumberIsNotValidInCableFamily {
            get {
                return ResourceManager.GetString("EX_CableNumberIsNotValidInCableFamily", resourceCulture);
            }
        }
        
        public static string EX_CalculationReturnedNoOutput {
            get {
                return ResourceManager.GetString("EX_CalculationReturnedNoOutput", resourceCulture);
            }
        }
        
        public static string EX_CalculationsLibrarsError_FORMAT {
            get {
                return ResourceManager.GetString("EX_CalculationsLibrarsError_FORMAT", resourceCulture);
            }
        }
        
        public static string EX_CannotCalculateHeatSinkHeatLoss_FORMAT {
            get {
                return ResourceManager.GetString("EX_CannotCalculateHeatSinkHeatLoss_FORMAT", resourceCulture);
            }
        }
        
        public static string EX_CatalogPartNotSupported {
            get {
                return ResourceManager.GetString("EX_CatalogPartNotSupported", resourceCulture);
            }
        }
        
        public static string EX_CircuitConnectionSegmentNotFound_FORMAT {
            get {
                return ResourceManager.GetString("EX_CircuitConnectionSegmentNotFound_FORMAT", resourceCulture);
            }
        }
        
        public static string EX_ComponentTypeNotSupported {
            get {
                return ResourceManager.GetString("EX_ComponentTypeNotSupported", resourceCulture);
            }
        }
        
        public static string EX_CompositeInsulation_NonPipeTouchingHeatlossWontConverge_FORMAT {
            get {
                return ResourceManager.GetString("EX_CompositeInsulation_NonPipeTouchingHeatlossWontConverge_FORMAT", resourceCulture);
            }
        }
        
        public static string EX_CompositeInsulation_PipeTouchingHeatlossWontConverge_FORMAT {
            get {
                return ResourceManager.GetString("EX_CompositeInsulation_PipeTouchingHeatlossWontConverge_FORMAT", resourceCulture);
            }
        }
        
        public static string EX_ComputraceConnectionStringNotSpecified {
            get {
                return ResourceManager.GetString("EX_ComputraceConnectionStringNotSpecified", resourceCulture);
            }
        }
        
        public static string EX_ComputraceGlobalConnectionStringNotSpecified {
            get {
                return ResourceManager.GetString("EX_ComputraceGlobalConnectionStringNotSpecified", resourceCulture);
            }
        }
        
        public static string EX_ElectricalStandardsAgencyIsNotSupported {
            get {
                return ResourceManager.GetString("EX_ElectricalStandardsAgencyIsNotSupported", resourceCulture);
            }
        }
        
        public static string EX_ExternalLoadNotFound_FORMAT1 {
            get {
                return ResourceManager.GetString("EX_ExternalLoadNotFound_FORMAT1", resourceCulture);
            }
        }
        
        public static string EX_FaultOcurred {
            get {
                return ResourceManager.GetString("EX_FaultOcurred", resourceCulture);
            }
        }
        
        public static string EX_HeatSinkCableCalculationIsNotSupported {
            get {
                return ResourceManager.GetString("EX_HeatSinkCableCalculationIsNotSupported", resourceCulture);
            }
        }
        
        public static string EX_InstallationMethodIsNotSupported {
            get {
                return ResourceManager.GetString("EX_InstallationMethodIsNotSupported", resourceCulture);
            }
        }
        
        public static string EX_LineListImportFormatInvalid {
            get {
                return ResourceManager.GetString("EX_LineListImportFormatInvalid", resourceCulture);
            }
        }
        
        public static string EX_MIQCableFamiliesOnlySupportedInUSAndCanada {
            get {
                return ResourceManager.GetString("EX_MIQCableFamiliesOnlySupportedInUSAndCanada", resourceCulture);
            }
        }
        
        public static string EX_MultiSegmentDesignNotSupported {
            get {
                return ResourceManager.GetString("EX_MultiSegmentDesignNotSupported", resourceCulture);
            }
        }
        
        public static string EX_NegativeKValue {
            get {
                return ResourceManager.GetString("EX_NegativeKValue", resourceCulture);
            }
        }
        
        public static string EX_NoCableFamilyForCircuit {
            get {
                return ResourceManager.GetString("EX_NoCableFamilyForCircuit", resourceCulture);
            }
        }
        
        public static string EX_NoCompatibleCablePartFound {
            get {
                return ResourceManager.GetString("EX_NoCompatibleCablePartFound", resourceCulture);
            }
        }
        
        public static string EX_NoHeatSinkHeatLossValues_FORMAT {
            get {
                return ResourceManager.GetString("EX_NoHeatSinkHeatLossValues_FORMAT", resourceCulture);
            }
        }
        
        public static string EX_NoInputDesignWasProvided {
            get {
                return ResourceManager.GetString("EX_NoInputDesignWasProvided", resourceCulture);
            }
        }
        
        public static string EX_NoInsulationLargeEnoughForHeatSink {
            get {
                return ResourceManager.GetString("EX_NoInsulationLargeEnoughForHeatSink", resourceCulture);
            }
        }
        
        public static string EX_NoKValuesForInsulationType {
            get {
                return ResourceManager.GetString("EX_NoKValuesForInsulationType", resourceCulture);
            }
        }
        
        public static string EX_NoMatchingHeatSinkCableAllowance_FORMAT {
            get {
                return ResourceManager.GetString("EX_NoMatchingHeatSinkCableAllowance_FORMAT", resourceCulture);
            }
        }
        
        public static string EX_NoMatchingHeatSinkPipeLength_FORMAT {
            get {
                return ResourceManager.GetString("EX_NoMatchingHeatSinkPipeLength_FORMAT", resourceCulture);
            }
        }
    }
}
