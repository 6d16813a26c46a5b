/*
 * Checks the resource texts behind the message classes. Generated ExternalMessages and
 * InternalMessages properties must return their resource text. Every format text listed by
 * argument count must show each supplied value after string.Format. IconProvider and ImageProvider
 * must hand out non-null resources. The theory reads each text by key through
 * ExternalMessages.ResourceManager and formats it with numbered marker values, so a text fails if
 * it drops a value or expects more values than its group supplies.
 */
using System.Linq;
using Galvinia.Common.Resources;
using Xunit;

namespace Galvinia.Tests.Resources
{
    public class ExternalMessagesTests
    {
        [Fact]
        public void KeyGivesTheTextOfItsResource()
        {
            // The property's name is the resource key. The text is compared exactly, placeholders
            // {0} and {1} included.
            Assert.Equal("No parallel cables could be found for required voltage: {0}V ({1})", ExternalMessages.EX_NoParallelCablesForVoltageFORMAT);
            // This InternalMessages text equals its own key.
            Assert.Equal("PhysicsProviderType", InternalMessages.CONFIG_PhysicsProviderType);
        }

        /// <summary>The texts the code passes to string.Format (directly, through an enum's description or a lookup), by the
        /// number of values it passes: each value shows, and no placeholder is left without one.</summary>
        [Theory]
        [InlineData(1, "e_ErrorNumber_ConnectionLevelErrorOccurred_FORMAT e_ErrorNumber_SegmentLevelErrorOccurred_FORMAT e_VisiTrace_ErrorNumber_FinalNodeMustBeTermination "
            + "e_VisiTrace_ErrorNumber_FirstNodeMustBePower e_VisiTrace_ErrorNumber_InvalidFileName e_VisiTrace_ErrorNumber_InvalidNodeType "
            + "e_VisiTrace_ErrorNumber_InvalidOrMissingCircuitReferenceDrawingReceivedDate e_VisiTrace_ErrorNumber_InvalidPipeSize "
            + "e_VisiTrace_ErrorNumber_LoopNodeMustHaveExactlyOneChildNode e_VisiTrace_ErrorNumber_LoopNodeMustHaveLoopSegment "
            + "e_VisiTrace_ErrorNumber_LoopSegmentOnlyOnLoopNode e_VisiTrace_ErrorNumber_MaxNumberOfSegments e_VisiTrace_ErrorNumber_MissingComponent "
            + "e_VisiTrace_ErrorNumber_NoSensingSegmentsAllowedOnControlType e_VisiTrace_ErrorNumber_PowerNodeTypeOnlyValidAsFirstNode "
            + "e_VisiTrace_ErrorNumber_TerminationNodeOnlyValidAtBranchEnd e_VisiTrace_ErrorNumber_TooManySensingSegments e_VisiTrace_ErrorNumber_XMLValidation "
            + "EX_AluminumTapeOptionNotSupported EX_AnalysisTypeNotSupported EX_CircuitConnectionSegmentNotFound_FORMAT EX_ComponentTypeNotSupported "
            + "EX_ElectricalStandardsAgencyIsNotSupported EX_GalviniaDataException_FORMAT1 EX_HeatSinkCableCalculationIsNotSupported "
            + "EX_InstallationMethodIsNotSupported EX_NoKValuesForInsulationType EX_ParallelCableFamilyIsNotSupported EX_ParallelCableFamilyUValueCalculationFailed "
            + "EX_SeriesCableFamilyIsNotSupported REPORT_ComputraceVersion_FORMAT REPORT_FileCreationDate_FORMAT UI_CircuitTree_CircuitCount_FORMAT "
            + "UI_Error_ReportTemplateName_Duplicate UI_HoursAgo UI_ImportLineList_Circuit_Name_Missing_Text_FORMAT1 UI_ImportLineList_Import_Failed_Text_FORMAT1 "
            + "UI_ImportLineList_Segment_Name_Missing_Text_FORMAT1 UI_ImportLineList_Successfully_Added_Circuits_Text_FORMAT1 "
            + "UI_Message_CannotDesignInvalidCircuit_Text_FORMAT UI_Message_ConfirmDeleteAllSegmentHeatSinksInCircuit_Text_FORMAT1 "
            + "UI_Message_SyncConflict_SupercededVersion_FORMAT1 UI_MinutesAgo UI_NewCircuitNumber_FORMAT UI_NewConnectionNumber_FORMAT "
            + "UI_NewExternalLoadNumber_FORMAT1 UI_NewPanelNumber_FORMAT1 UI_NewSegmentNumber_FORMAT UI_Validation_Circuit_IsPowerParallel_CannotUseAnalysisType "
            + "UI_Validation_Connection_CableFamily_CircuitConfigFORMAT1 UI_Validation_Connection_IsCableFamilyUserSelected_UserMustSpecifyWithAnalysisFORMAT1 "
            + "UI_Validation_Connection_IsMIQ_MustSelectMIQFORMAT1 UI_Validation_Connection_IsParallelHeater_MustSelectParallelForAnalysisFORMAT1 "
            + "UI_Validation_Connection_IsParallelHeater_MustSelectParallelForInstallationMethodFORMAT1 "
            + "UI_Validation_Connection_IsParallelHeater_MustSelectSeriesForConfigFORMAT1 "
            + "UI_Validation_Connection_IsParallelHeater_MustSelectSeriesForInstallationMethodFORMAT1 UI_Validation_Connection_IsVSX_CannotUseAluminumTapeFORMAT1 "
            + "UI_Validation_Connection_MIQColdLeadSize_MaxAmpsExceeded_FORMAT1 UI_Validation_Connection_MIQColdLeadSize_MaxOpAmpsExceeded_FORMAT1 "
            + "UI_Validation_Connection_SupportsOrganicsExposure_ChemicalExposureNotSupportedFORMAT1 UI_Validation_Segment_Connection__CableFamily_TryVoltageLess "
            + "UI_Validation_ValueLimit_GreaterThan_FORMAT1 UI_Validation_ValueLimit_GreaterThanOrEqualTo_FORMAT1 UI_Validation_ValueLimit_LessThan_FORMAT1 "
            + "UI_Validation_ValueLimit_LessThanOrEqualTo_FORMAT1 UI_ValueMustBeGreaterThanValue_FORMAT")]
        [InlineData(2, "EX_GalviniaDataException_FORMAT2 EX_NegativeKValue EX_NoInsulationLargeEnoughForHeatSink EX_NoMatchingHeatSinkCableAllowance_FORMAT "
            + "EX_NoMatchingHeatSinkPipeLength_FORMAT EX_NoMatchingHeatSinkPower_FORMAT EX_NoParallelCablesForVoltageFORMAT "
            + "EX_SpecifiedCableConflictsWithForcedCable_FORMAT IDS_StringNotValidEnum_FORMAT REPORT_ADDITIONALALLOWANCES_Pipe REPORT_CircuitInDesign_FORMAT2 "
            + "UI_ImportLineList_Circuit_Name_Clash_Text_FORMAT2 UI_ImportLineList_Invalid_Field_Value_Text_FORMAT2 "
            + "UI_ImportLineList_Segment_Name_Clash_Text_FORMAT2 UI_Message_AppHeader UI_Message_ExportSuccessful_Text_FORMAT "
            + "UI_Message_SyncConflict_DuplicateEntity_FORMAT2 UI_Message_SyncConflict_IncompatibleVersions_FORMAT2 UI_NewDefaultCircuit_FORMAT "
            + "UI_Validation_Circuit_ControlLimitedDesignsInCriticalLocations "
            + "UI_Validation_Connection_MaxExposureTemp_MustBeLessThanCableFamilyMaxMaintenanceTemp_FORMAT2 UI_Validation_Connection_MaxPipeTraceRatio_FORMAT2 "
            + "UI_Validation_Segment_Connection__CableFamily_TryVoltageBT UI_Validation_Segment_InstallationMethod_MustUseInsulationSizing_FORMAT2 "
            + "UI_Validation_Segment_InsulationSize_MustUseInstallationMethod_FORMAT2 UI_Validation_ValueRange_Exclusive_FORMAT2 "
            + "UI_Validation_ValueRange_Inclusive_FORMAT2 UI_Validation_ValueRange_LeftInclusive_FORMAT2 UI_Validation_ValueRange_RightInclusive_FORMAT2 "
            + "UI_ValueMustBeInRange_FORMAT")]
        [InlineData(3, "EX_CannotCalculateHeatSinkHeatLoss_FORMAT UI_Message_SyncConflict_SupercededVersion_FORMAT3 "
            + "UI_Validation_Circuit_MaintenanceTemp_MustBeLessThanProcessFluidMaxTemp_FORMAT3 UI_Validation_Connection_CableFamily_MaxAmps_FORMAT3 "
            + "UI_Validation_Connection_Segments_Count_MaxNumberOfSegments_FORMAT3 UI_Validation_Segment_Cable_LessThan_BreakerSize_FORMAT3")]
        [InlineData(4, "EX_UnsupportedSynchronizationCase_FORMAT4 UI_Message_PlasticPipeSizesExceedMaximum_Text_FORMAT4 "
            + "UI_Validation_Connection_CableFamily_MaxExposureTemp_FORMAT4 UI_Validation_Connection_CableFamily_MaxExposureTemp_Intermittent_FORMAT4")]
        [InlineData(5, "e_ErrorNumber_MaximumSpoolLengthExceeded UI_AboutText_FORMAT5")]
        public void FormattedTextsShowEveryValue(int values, string names)
        {
            // Builds distinct markers, for example "<0>", "<1>", "<2>" when values is 3. Because
            // the markers differ, a text that repeats {0} and leaves out {1} is caught.
            object[] args = Enumerable.Range(0, values).Select(i => (object)("<" + i + ">")).ToArray();
            // Names are separated by single spaces. A doubled space would give an empty name,
            // which fails like any key that is not found.
            foreach (string name in names.Split(' '))
            {
                // GetString returns null for a key with no resource, and string.Format then throws
                // ArgumentNullException. A placeholder beyond the supplied values, such as {2} in
                // a two-value group, makes string.Format throw FormatException. Either way the
                // test fails on that name.
                string text = string.Format(ExternalMessages.ResourceManager.GetString(name), args);
                // A text that formats without error but leaves out a value fails here. The message
                // carries the key and the formatted text.
                Assert.True(args.All(a => text.Contains((string)a)), name + ": " + text);
            }
        }

        /// <summary>
        /// Only checks that each provider returns a non-null object.
        /// </summary>
        [Fact]
        public void ProvidersHandOutTheirIconsAndImages()
        {
            Assert.NotNull(IconProvider.CompuTrace);
            Assert.NotNull(ImageProvider.CE_Logo);
        }
    }
}
