namespace Galvinia.Common.Resources {
    public partial class ExternalMessages {
        
        public static string UI_Property_Segment_DrawingRevision {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DrawingRevision", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_DrawingSheet {
            get {
                return ResourceManager.GetString("UI_Property_Segment_DrawingSheet", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_ExternalReferenceNumber {
            get {
                return ResourceManager.GetString("UI_Property_Segment_ExternalReferenceNumber", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_InsulationDimension_NonPipeTouchingInsulationDimensionID {
            get {
                return ResourceManager.GetString("UI_Property_Segment_InsulationDimension_NonPipeTouchingInsulationDimensionID", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_InsulationDimension_PipeTouchingInsulationDimensionID {
            get {
                return ResourceManager.GetString("UI_Property_Segment_InsulationDimension_PipeTouchingInsulationDimensionID", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_InsulationSize {
            get {
                return ResourceManager.GetString("UI_Property_Segment_InsulationSize", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_InsulationType_NonPipeTouchingInsulationTypeID {
            get {
                return ResourceManager.GetString("UI_Property_Segment_InsulationType_NonPipeTouchingInsulationTypeID", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_InsulationType_PipeTouchingInsulationTypeID {
            get {
                return ResourceManager.GetString("UI_Property_Segment_InsulationType_PipeTouchingInsulationTypeID", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_IsCableUserSelected {
            get {
                return ResourceManager.GetString("UI_Property_Segment_IsCableUserSelected", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_MaxExposureTemp {
            get {
                return ResourceManager.GetString("UI_Property_Segment_MaxExposureTemp", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_MiscAllowance {
            get {
                return ResourceManager.GetString("UI_Property_Segment_MiscAllowance", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_PipeSize {
            get {
                return ResourceManager.GetString("UI_Property_Segment_PipeSize", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_TagNumber {
            get {
                return ResourceManager.GetString("UI_Property_Segment_TagNumber", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_TerminationAllowance {
            get {
                return ResourceManager.GetString("UI_Property_Segment_TerminationAllowance", resourceCulture);
            }
        }
        
        public static string UI_Property_Segment_WeatherBarrier {
            get {
                return ResourceManager.GetString("UI_Property_Segment_WeatherBarrier", resourceCulture);
            }
        }
        
        public static string UI_Property_SegmentCustomization {
            get {
                return ResourceManager.GetString("UI_Property_SegmentCustomization", resourceCulture);
            }
        }
        
        public static string UI_RecentlySynced {
            get {
                return ResourceManager.GetString("UI_RecentlySynced", resourceCulture);
            }
        }
        
        public static string UI_Segment_PipeTouchingInsulationDimensionOneLayer {
            get {
                return ResourceManager.GetString("UI_Segment_PipeTouchingInsulationDimensionOneLayer", resourceCulture);
            }
        }
        
        public static string UI_Segment_PipeTouchingInsulationDimensionTwoLayer {
            get {
                return ResourceManager.GetString("UI_Segment_PipeTouchingInsulationDimensionTwoLayer", resourceCulture);
            }
        }
        
        public static string UI_Segment_PipeTouchingInsulationTypeOneLayer {
            get {
                return ResourceManager.GetString("UI_Segment_PipeTouchingInsulationTypeOneLayer", resourceCulture);
            }
        }
        
        public static string UI_Segment_PipeTouchingInsulationTypeTwoLayer {
            get {
                return ResourceManager.GetString("UI_Segment_PipeTouchingInsulationTypeTwoLayer", resourceCulture);
            }
        }
        
        public static string UI_ServerConnectionNotConfigured {
            get {
                return ResourceManager.GetString("UI_ServerConnectionNotConfigured", resourceCulture);
            }
        }
        
        public static string UI_SyncTimeout_Caption {
            get {
                return ResourceManager.GetString("UI_SyncTimeout_Caption", resourceCulture);
            }
        }
        
        public static string UI_SyncTimeout_Text {
            get {
                return ResourceManager.GetString("UI_SyncTimeout_Text", resourceCulture);
            }
        }
        
        public static string UI_TabValidationFailed {
            get {
                return ResourceManager.GetString("UI_TabValidationFailed", resourceCulture);
            }
        }
        
        public static string UI_TClass_SpecifyAIT {
            get {
                return ResourceManager.GetString("UI_TClass_SpecifyAIT", resourceCulture);
            }
        }
        
        public static string UI_TreeView_ProjectCircuitHeader {
            get {
                return ResourceManager.GetString("UI_TreeView_ProjectCircuitHeader", resourceCulture);
            }
        }
        
        public static string UI_TreeView_TemplateCircuitHeader {
            get {
                return ResourceManager.GetString("UI_TreeView_TemplateCircuitHeader", resourceCulture);
            }
        }
        
        public static string UI_UDECopySuffix {
            get {
                return ResourceManager.GetString("UI_UDECopySuffix", resourceCulture);
            }
        }
        
        public static string UI_Validation_Circuit_AllHeaterSetsOnSingleBreaker_CannotUsePowerSplice {
            get {
                return ResourceManager.GetString("UI_Validation_Circuit_AllHeaterSetsOnSingleBreaker_CannotUsePowerSplice", resourceCulture);
            }
        }
        
        public static string UI_Validation_Circuit_AllHeaterSetsOnSingleBreaker_PowerParallelBreakers {
            get {
                return ResourceManager.GetString("UI_Validation_Circuit_AllHeaterSetsOnSingleBreaker_PowerParallelBreakers", resourceCulture);
            }
        }
        
        public static string UI_Validation_Circuit_AutoignitionTemp_MustBeGreaterThanMaintenance {
            get {
                return ResourceManager.GetString("UI_Validation_Circuit_AutoignitionTemp_MustBeGreaterThanMaintenance", resourceCulture);
            }
        }
        
        public static string UI_Validation_Circuit_AutoignitionTemp_MustBeGreaterThanMaxAmbientTemp {
            get {
                return ResourceManager.GetString("UI_Validation_Circuit_AutoignitionTemp_MustBeGreaterThanMaxAmbientTemp", resourceCulture);
            }
        }
        
        public static string UI_Validation_Circuit_ControlLimitedDesignsInCriticalLocations {
            get {
                return ResourceManager.GetString("UI_Validation_Circuit_ControlLimitedDesignsInCriticalLocations", resourceCulture);
            }
        }
        
        public static string UI_Validation_Circuit_ControlLimitedSetPointMustBeGreaterThanMaintenance {
            get {
                return ResourceManager.GetString("UI_Validation_Circuit_ControlLimitedSetPointMustBeGreaterThanMaintenance", resourceCulture);
            }
        }
        
        public static string UI_Validation_Circuit_CoolDownFinalTemp_FinalMustBeLessThanInitial {
            get {
                return ResourceManager.GetString("UI_Validation_Circuit_CoolDownFinalTemp_FinalMustBeLessThanInitial", resourceCulture);
            }
        }
        
        public static string UI_Validation_Circuit_DuplicateName {
            get {
                return ResourceManager.GetString("UI_Validation_Circuit_DuplicateName", resourceCulture);
            }
        }
        
        public static string UI_Validation_Circuit_ElectricalStandardsClass_CannotSpecifyTClass {
            get {
                return ResourceManager.GetString("UI_Validation_Circuit_ElectricalStandardsClass_CannotSpecifyTClass", resourceCulture);
            }
        }
        
        public static string UI_Validation_Circuit_HeatUpFinalTemp_FinalCannotExceedMaintenance {
            get {
                return ResourceManager.GetString("UI_Validation_Circuit_HeatUpFinalTemp_FinalCannotExceedMaintenance", resourceCulture);
            }
        }
        
        public static string UI_Validation_Circuit_HeatUpFinalTemp_FinalMustBeGreaterThanInitial {
            get {
                return ResourceManager.GetString("UI_Validation_Circuit_HeatUpFinalTemp_FinalMustBeGreaterThanInitial", resourceCulture);
            }
        }
        
        public static string UI_Validation_Circuit_HTSX_480V_Invalid_For_NEC_ClassIDiv1 {
            get {
                return ResourceManager.GetString("UI_Validation_Circuit_HTSX_480V_Invalid_For_NEC_ClassIDiv1", resourceCulture);
            }
        }
        
        public static string UI_Validation_Circuit_IsMultiSegment_OnlySingleSegment {
            get {
                return ResourceManager.GetString("UI_Validation_Circuit_IsMultiSegment_OnlySingleSegment", resourceCulture);
            }
        }
        
        public static string UI_Validation_Circuit_IsPowerParallel_CannotUseAnalysisType {
            get {
                return ResourceManager.GetString("UI_Validation_Circuit_IsPowerParallel_CannotUseAnalysisType", resourceCulture);
            }
        }
        
        public static string UI_Validation_Circuit_IsPowerParallel_TemperatureControlTypeFORMAT3 {
            get {
                return ResourceManager.GetString("UI_Validation_Circuit_IsPowerParallel_TemperatureControlTypeFORMAT3", resourceCulture);
            }
        }
        
        public static string UI_Validation_Circuit_MaintenanceTemp_MustBeLessThanProcessFluidMaxTemp_FORMAT3 {
            get {
                return ResourceManager.GetString("UI_Validation_Circuit_MaintenanceTemp_MustBeLessThanProcessFluidMaxTemp_FORMAT3", resourceCulture);
            }
        }
        
        public static string UI_Validation_Circuit_OperatingTemp_MustBeGreaterThanMaintenance {
            get {
                return ResourceManager.GetString("UI_Validation_Circuit_OperatingTemp_MustBeGreaterThanMaintenance", resourceCulture);
            }
        }
        
        public static string UI_Validation_CircuitReferenceDrawing_DuplicateNumber {
            get {
                return ResourceManager.GetString("UI_Validation_CircuitReferenceDrawing_DuplicateNumber", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_CableFamily_CircuitConfigFORMAT1 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_CableFamily_CircuitConfigFORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_CableFamily_MaxAmps_FORMAT3 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_CableFamily_MaxAmps_FORMAT3", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_CableFamily_MaxExposureTemp_FORMAT4 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_CableFamily_MaxExposureTemp_FORMAT4", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_CableFamily_MaxExposureTemp_Intermittent_FORMAT4 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_CableFamily_MaxExposureTemp_Intermittent_FORMAT4", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_CableFamily_MaxMaintenanceTemp_FORMAT3 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_CableFamily_MaxMaintenanceTemp_FORMAT3", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_CableFamily_MustUseThreeConductorWithLoop {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_CableFamily_MustUseThreeConductorWithLoop", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_CableFamily_NotValidForNonMetallicPipe {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_CableFamily_NotValidForNonMetallicPipe", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_CircuitConfiguration {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_CircuitConfiguration", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_HasTSplice_CannotContainTSplice {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_HasTSplice_CannotContainTSplice", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_IsCableFamilyUserSelected_UserMustSpecifyCableFamily {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_IsCableFamilyUserSelected_UserMustSpecifyCableFamily", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_IsCableFamilyUserSelected_UserMustSpecifyWithAnalysisFORMAT1 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_IsCableFamilyUserSelected_UserMustSpecifyWithAnalysisFORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_IsMIQ_MustSelectMIQFORMAT1 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_IsMIQ_MustSelectMIQFORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_IsParallel_MustSelectSeries {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_IsParallel_MustSelectSeries", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_IsParallelHeater_MustSelectParallel {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_IsParallelHeater_MustSelectParallel", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_IsParallelHeater_MustSelectParallelForAnalysisFORMAT1 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_IsParallelHeater_MustSelectParallelForAnalysisFORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_IsParallelHeater_MustSelectParallelForInstallationMethodFORMAT1 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_IsParallelHeater_MustSelectParallelForInstallationMethodFORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_IsParallelHeater_MustSelectSeriesForConfigFORMAT1 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_IsParallelHeater_MustSelectSeriesForConfigFORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_IsParallelHeater_MustSelectSeriesForInstallationMethodFORMAT1 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_IsParallelHeater_MustSelectSeriesForInstallationMethodFORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_IsVSX_CannotUseAluminumTapeFORMAT1 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_IsVSX_CannotUseAluminumTapeFORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_MaxAmbientTemp_MaxMustBeGreaterThanMin {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_MaxAmbientTemp_MaxMustBeGreaterThanMin", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_MaxExposureTemp_MustBeLessThanCableFamilyMaxMaintenanceTemp_FORMAT2 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_MaxExposureTemp_MustBeLessThanCableFamilyMaxMaintenanceTemp_FORMAT2", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_MaxExposureTemp_MustBeLessThanPipeMaxTemp {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_MaxExposureTemp_MustBeLessThanPipeMaxTemp", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_MaxPipeTraceRatio_FORMAT2 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_MaxPipeTraceRatio_FORMAT2", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_MaxProductTemp_MustBeLessThanPipeMaxTemp {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_MaxProductTemp_MustBeLessThanPipeMaxTemp", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_MinAmbientTemp_CannotExceedCoolDownFinalTemp {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_MinAmbientTemp_CannotExceedCoolDownFinalTemp", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_MinAmbientTemp_CannotExceedHeatUpInitialTemp {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_MinAmbientTemp_CannotExceedHeatUpInitialTemp", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_MinAmbientTemp_MustBeLessThanMaintenanceTemp {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_MinAmbientTemp_MustBeLessThanMaintenanceTemp", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_MIQColdLeadSize_MaxAmpsExceeded_FORMAT1 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_MIQColdLeadSize_MaxAmpsExceeded_FORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_MIQColdLeadSize_MaxOpAmpsExceeded_FORMAT1 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_MIQColdLeadSize_MaxOpAmpsExceeded_FORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_MIQMethodOfProtection_MustSelect {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_MIQMethodOfProtection_MustSelect", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_NumberOfConductors_CannotSelectThree {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_NumberOfConductors_CannotSelectThree", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_NumberOfConductors_MustSelectOneOrThree {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_NumberOfConductors_MustSelectOneOrThree", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_NumberOfHeaterSets_MustSelectMultipleOfThree {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_NumberOfHeaterSets_MustSelectMultipleOfThree", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_NumberOfHeaterSets_MustUseSingleWithLoopInSeries {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_NumberOfHeaterSets_MustUseSingleWithLoopInSeries", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_PipeType_PipeMaxTempMustBeGreaterThanMaintenanceTemp {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_PipeType_PipeMaxTempMustBeGreaterThanMaintenanceTemp", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_Segments_Count_MaxNumberOfSegments_FORMAT3 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_Segments_Count_MaxNumberOfSegments_FORMAT3", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_StartUpAmbientTemp_StartUpMustBeGreaterThanOrEqualToMin {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_StartUpAmbientTemp_StartUpMustBeGreaterThanOrEqualToMin", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_StartUpAmbientTemp_StartUpMustBeLessThanOrEqualToMaint {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_StartUpAmbientTemp_StartUpMustBeLessThanOrEqualToMaint", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_SupportsOrganicsExposure_ChemicalExposureNotSupportedFORMAT1 {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_SupportsOrganicsExposure_ChemicalExposureNotSupportedFORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_TraceRatioPerHeaterSet_MustSelectEvenTraceRatio {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_TraceRatioPerHeaterSet_MustSelectEvenTraceRatio", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_TraceRatioPerHeaterSet_MustSelectTraceRatio {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_TraceRatioPerHeaterSet_MustSelectTraceRatio", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_TraceRatioPerHeaterSet_MustSelectTraceRatioOne {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_TraceRatioPerHeaterSet_MustSelectTraceRatioOne", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_UserSpecifiedTraceRatio_CannotSpecifyTraceRatio {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_UserSpecifiedTraceRatio_CannotSpecifyTraceRatio", resourceCulture);
            }
        }
        
        public static string UI_Validation_Connection_UseSameHeaterForAllSegments_TESH_TEK_HTEK {
            get {
                return ResourceManager.GetString("UI_Validation_Connection_UseSameHeaterForAllSegments_TESH_TEK_HTEK", resourceCulture);
            }
        }
        
        public static string UI_Validation_CustomBoMEntries_CatalogPartNumber {
            get {
                return ResourceManager.GetString("UI_Validation_CustomBoMEntries_CatalogPartNumber", resourceCulture);
            }
        }
        
        public static string UI_Validation_CustomBoMEntries_PartNumber {
            get {
                return ResourceManager.GetString("UI_Validation_CustomBoMEntries_PartNumber", resourceCulture);
            }
        }
        
        public static string UI_Validation_DecimalValueRange {
            get {
                return ResourceManager.GetString("UI_Validation_DecimalValueRange", resourceCulture);
            }
        }
        
        public static string UI_Validation_HeatSink_DuplicateName {
            get {
                return ResourceManager.GetString("UI_Validation_HeatSink_DuplicateName", resourceCulture);
            }
        }
        
        public static string UI_Validation_HeatSinkPipeProperty_HeaterLength {
            get {
                return ResourceManager.GetString("UI_Validation_HeatSinkPipeProperty_HeaterLength", resourceCulture);
            }
        }
        
        public static string UI_Validation_InsulationType_DuplicateName {
            get {
                return ResourceManager.GetString("UI_Validation_InsulationType_DuplicateName", resourceCulture);
            }
        }
        
        public static string UI_Validation_InsulationType_MinTempMustBeLessThanMaxTemp {
            get {
                return ResourceManager.GetString("UI_Validation_InsulationType_MinTempMustBeLessThanMaxTemp", resourceCulture);
            }
        }
        
        public static string UI_Validation_PipeType_DuplicateName {
            get {
                return ResourceManager.GetString("UI_Validation_PipeType_DuplicateName", resourceCulture);
            }
        }
        
        public static string UI_Validation_ProcessFluid_DuplicateName {
            get {
                return ResourceManager.GetString("UI_Validation_ProcessFluid_DuplicateName", resourceCulture);
            }
        }
        
        public static string UI_Validation_ProcessFluid_MeltingPointMustBeLessThanBoilingPoint {
            get {
                return ResourceManager.GetString("UI_Validation_ProcessFluid_MeltingPointMustBeLessThanBoilingPoint", resourceCulture);
            }
        }
        
        public static string UI_Validation_Project_DuplicateName {
            get {
                return ResourceManager.GetString("UI_Validation_Project_DuplicateName", resourceCulture);
            }
        }
        
        public static string UI_Validation_Segment_Cable_D1_HTSX_3_Not_Approved {
            get {
                return ResourceManager.GetString("UI_Validation_Segment_Cable_D1_HTSX_3_Not_Approved", resourceCulture);
            }
        }
        
        public static string UI_Validation_Segment_Cable_LessThan_BreakerSize_FORMAT3 {
            get {
                return ResourceManager.GetString("UI_Validation_Segment_Cable_LessThan_BreakerSize_FORMAT3", resourceCulture);
            }
        }
        
        public static string UI_Validation_Segment_Cable_MaxMaintenanceTemp_FORMAT3 {
            get {
                return ResourceManager.GetString("UI_Validation_Segment_Cable_MaxMaintenanceTemp_FORMAT3", resourceCulture);
            }
        }
        
        public static string UI_Validation_Segment_Cable_Voltage {
            get {
                return ResourceManager.GetString("UI_Validation_Segment_Cable_Voltage", resourceCulture);
            }
        }
        
        public static string UI_Validation_Segment_CannotChangeGrouping {
            get {
                return ResourceManager.GetString("UI_Validation_Segment_CannotChangeGrouping", resourceCulture);
            }
        }
        
        public static string UI_Validation_Segment_Connection__CableFamily_NoCablesAvailable {
            get {
                return ResourceManager.GetString("UI_Validation_Segment_Connection__CableFamily_NoCablesAvailable", resourceCulture);
            }
        }
        
        public static string UI_Validation_Segment_Connection__CableFamily_TryVoltageBT {
            get {
                return ResourceManager.GetString("UI_Validation_Segment_Connection__CableFamily_TryVoltageBT", resourceCulture);
            }
        }
        
        public static string UI_Validation_Segment_Connection__CableFamily_TryVoltageLess {
            get {
                return ResourceManager.GetString("UI_Validation_Segment_Connection__CableFamily_TryVoltageLess", resourceCulture);
            }
        }
        
        public static string UI_Validation_Segment_DuplicateDrawingNumber {
            get {
                return ResourceManager.GetString("UI_Validation_Segment_DuplicateDrawingNumber", resourceCulture);
            }
        }
        
        public static string UI_Validation_Segment_DuplicateName {
            get {
                return ResourceManager.GetString("UI_Validation_Segment_DuplicateName", resourceCulture);
            }
        }
        
        public static string UI_Validation_Segment_InstallationMethod_MustUseInsulationSizing_FORMAT2 {
            get {
                return ResourceManager.GetString("UI_Validation_Segment_InstallationMethod_MustUseInsulationSizing_FORMAT2", resourceCulture);
            }
        }
        
        public static string UI_Validation_Segment_InsulationSize_CannotUseInsulationSizing_FORMAT1 {
            get {
                return ResourceManager.GetString("UI_Validation_Segment_InsulationSize_CannotUseInsulationSizing_FORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Validation_Segment_InsulationSize_CannotUseInsulationSizing_NoValidInsulationSize {
            get {
                return ResourceManager.GetString("UI_Validation_Segment_InsulationSize_CannotUseInsulationSizing_NoValidInsulationSize", resourceCulture);
            }
        }
        
        public static string UI_Validation_Segment_InsulationSize_MustUseInstallationMethod_FORMAT2 {
            get {
                return ResourceManager.GetString("UI_Validation_Segment_InsulationSize_MustUseInstallationMethod_FORMAT2", resourceCulture);
            }
        }
        
        public static string UI_Validation_Segment_IsCableFamilyUserSelected_CannotSpecifyCable {
            get {
                return ResourceManager.GetString("UI_Validation_Segment_IsCableFamilyUserSelected_CannotSpecifyCable", resourceCulture);
            }
        }
        
        public static string UI_Validation_Segment_MaxProductTemp_MustBeGreaterThanMaintenance {
            get {
                return ResourceManager.GetString("UI_Validation_Segment_MaxProductTemp_MustBeGreaterThanMaintenance", resourceCulture);
            }
        }
        
        public static string UI_Validation_Segment_PreviousSegment_CableMustMatchPrevSegment {
            get {
                return ResourceManager.GetString("UI_Validation_Segment_PreviousSegment_CableMustMatchPrevSegment", resourceCulture);
            }
        }
        
        public static string UI_Validation_ValueLimit_GreaterThan_FORMAT1 {
            get {
                return ResourceManager.GetString("UI_Validation_ValueLimit_GreaterThan_FORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Validation_ValueLimit_GreaterThanOrEqualTo_FORMAT1 {
            get {
                return ResourceManager.GetString("UI_Validation_ValueLimit_GreaterThanOrEqualTo_FORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Validation_ValueLimit_LessThan_FORMAT1 {
            get {
                return ResourceManager.GetString("UI_Validation_ValueLimit_LessThan_FORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Validation_ValueLimit_LessThanOrEqualTo_FORMAT1 {
            get {
                return ResourceManager.GetString("UI_Validation_ValueLimit_LessThanOrEqualTo_FORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Validation_ValueRange_Exclusive_FORMAT2 {
            get {
                return ResourceManager.GetString("UI_Validation_ValueRange_Exclusive_FORMAT2", resourceCulture);
            }
        }
        
        public static string UI_Validation_ValueRange_Inclusive_FORMAT2 {
            get {
                return ResourceManager.GetString("UI_Validation_ValueRange_Inclusive_FORMAT2", resourceCulture);
            }
        }
        
        public static string UI_Validation_ValueRange_LeftInclusive_FORMAT2 {
            get {
                return ResourceManager.GetString("UI_Validation_ValueRange_LeftInclusive_FORMAT2", resourceCulture);
            }
        }
        
        public static string UI_Validation_ValueRange_RightInclusive_FORMAT2 {
            get {
                return ResourceManager.GetString("UI_Validation_ValueRange_RightInclusive_FORMAT2", resourceCulture);
            }
        }
        
        public static string UI_ValueCannotBeBlank {
            get {
                return ResourceManager.GetString("UI_ValueCannotBeBlank", resourceCulture);
            }
        }
        
        public static string UI_ValueCannotBeNegative {
            get {
                return ResourceManager.GetString("UI_ValueCannotBeNegative", resourceCulture);
            }
        }
        
        public static string UI_ValueIsNotValid {
            get {
                return ResourceManager.GetString("UI_ValueIsNotValid", resourceCulture);
            }
        }
        
        public static string UI_ValueMustBeBlank {
            get {
                return ResourceManager.GetString("UI_ValueMustBeBlank", resourceCulture);
            }
        }
        
        public static string UI_ValueMustBeGreaterThanValue_FORMAT {
            get {
                return ResourceManager.GetString("UI_ValueMustBeGreaterThanValue_FORMAT", resourceCulture);
            }
        }
        
        public static string UI_ValueMustBeGreaterThanZero {
            get {
                return ResourceManager.GetString("UI_ValueMustBeGreaterThanZero", resourceCulture);
            }
        }
        
        public static string UI_ValueMustBeInRange_FORMAT {
            get {
                return ResourceManager.GetString("UI_ValueMustBeInRange_FORMAT", resourceCulture);
            }
        }
        
        public static string UI_ValueMustBeUnique {
            get {
                return ResourceManager.GetString("UI_ValueMustBeUnique", resourceCulture);
            }
        }
        
        public static string UNIT_CatalogPartCount_EA {
            get {
                return ResourceManager.GetString("UNIT_CatalogPartCount_EA", resourceCulture);
            }
        }
    }
}
