namespace Galvinia.Common.Resources {
    public partial class ExternalMessages {
        
        public static string UI_Message_CannotDeleteItemInUse_Caption {
            get {
                return ResourceManager.GetString("UI_Message_CannotDeleteItemInUse_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_CannotDeleteItemInUse_Text {
            get {
                return ResourceManager.GetString("UI_Message_CannotDeleteItemInUse_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_CannotDeleteSegmentDesignerSelectionNextToPowerNode_Caption {
            get {
                return ResourceManager.GetString("UI_Message_CannotDeleteSegmentDesignerSelectionNextToPowerNode_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_CannotDeleteSegmentDesignerSelectionNextToPowerNode_Text {
            get {
                return ResourceManager.GetString("UI_Message_CannotDeleteSegmentDesignerSelectionNextToPowerNode_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_CannotDesignInvalidCircuit_Caption {
            get {
                return ResourceManager.GetString("UI_Message_CannotDesignInvalidCircuit_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_CannotDesignInvalidCircuit_Text_FORMAT {
            get {
                return ResourceManager.GetString("UI_Message_CannotDesignInvalidCircuit_Text_FORMAT", resourceCulture);
            }
        }
        
        public static string UI_Message_CannotLinkToBreakerInNonOwnedPanel_Caption {
            get {
                return ResourceManager.GetString("UI_Message_CannotLinkToBreakerInNonOwnedPanel_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_CannotLinkToBreakerInNonOwnedPanel_Text {
            get {
                return ResourceManager.GetString("UI_Message_CannotLinkToBreakerInNonOwnedPanel_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_CannotMoveConnection_Caption {
            get {
                return ResourceManager.GetString("UI_Message_CannotMoveConnection_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_CannotMoveConnection_Text {
            get {
                return ResourceManager.GetString("UI_Message_CannotMoveConnection_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_CannotRemoveLinkToBreakerInNonOwnedPanel_Caption {
            get {
                return ResourceManager.GetString("UI_Message_CannotRemoveLinkToBreakerInNonOwnedPanel_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_CannotRemoveLinkToBreakerInNonOwnedPanel_Text {
            get {
                return ResourceManager.GetString("UI_Message_CannotRemoveLinkToBreakerInNonOwnedPanel_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_CannotSaveInvalidData_Caption {
            get {
                return ResourceManager.GetString("UI_Message_CannotSaveInvalidData_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_CannotSaveInvalidData_Text {
            get {
                return ResourceManager.GetString("UI_Message_CannotSaveInvalidData_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_CannotSyncConflicts_Caption {
            get {
                return ResourceManager.GetString("UI_Message_CannotSyncConflicts_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_CannotSyncConflicts_Text {
            get {
                return ResourceManager.GetString("UI_Message_CannotSyncConflicts_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_CannotUseServerDB_Caption {
            get {
                return ResourceManager.GetString("UI_Message_CannotUseServerDB_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_CannotUseServerDB_Text {
            get {
                return ResourceManager.GetString("UI_Message_CannotUseServerDB_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmCreateLocalServerDatabase_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmCreateLocalServerDatabase_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmCreateLocalServerDatabase_Text {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmCreateLocalServerDatabase_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmDelete_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmDelete_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmDelete_Text {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmDelete_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmDeleteAllSegmentHeatSinksInCircuit_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmDeleteAllSegmentHeatSinksInCircuit_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmDeleteAllSegmentHeatSinksInCircuit_Text_FORMAT1 {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmDeleteAllSegmentHeatSinksInCircuit_Text_FORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmDeleteCircuit_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmDeleteCircuit_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmDeleteCircuit_Text {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmDeleteCircuit_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmDeleteConnection_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmDeleteConnection_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmDeleteConnection_Text {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmDeleteConnection_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmDeleteExternalLoad_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmDeleteExternalLoad_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmDeleteExternalLoad_Text {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmDeleteExternalLoad_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmDeleteProject_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmDeleteProject_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmDeleteProject_Text {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmDeleteProject_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmDeleteSegmentDesignerSelection_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmDeleteSegmentDesignerSelection_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmDeleteSegmentDesignerSelection_Text {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmDeleteSegmentDesignerSelection_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmOverwriteInsulationDimensions_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmOverwriteInsulationDimensions_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmOverwriteInsulationDimensions_Text {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmOverwriteInsulationDimensions_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmPowerPoints_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmPowerPoints_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmPowerPoints_Text {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmPowerPoints_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmProjectConfiguration_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmProjectConfiguration_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmProjectConfiguration_Text {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmProjectConfiguration_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmRecreate_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmRecreate_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ConfirmRecreate_Text {
            get {
                return ResourceManager.GetString("UI_Message_ConfirmRecreate_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_CopyLabelForCopiedEntity {
            get {
                return ResourceManager.GetString("UI_Message_CopyLabelForCopiedEntity", resourceCulture);
            }
        }
        
        public static string UI_Message_CopyProjectFailed_Caption {
            get {
                return ResourceManager.GetString("UI_Message_CopyProjectFailed_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_CopyProjectFailed_Text {
            get {
                return ResourceManager.GetString("UI_Message_CopyProjectFailed_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_CopyProjectSuccessful_Caption {
            get {
                return ResourceManager.GetString("UI_Message_CopyProjectSuccessful_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_CopyProjectSuccessful_Text {
            get {
                return ResourceManager.GetString("UI_Message_CopyProjectSuccessful_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_CreateLocalServerDatabaseFailed_Caption {
            get {
                return ResourceManager.GetString("UI_Message_CreateLocalServerDatabaseFailed_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_CreateLocalServerDatabaseFailed_Text {
            get {
                return ResourceManager.GetString("UI_Message_CreateLocalServerDatabaseFailed_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_CreateServerConnectionFailed_Caption {
            get {
                return ResourceManager.GetString("UI_Message_CreateServerConnectionFailed_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_CreateServerConnectionFailed_Text {
            get {
                return ResourceManager.GetString("UI_Message_CreateServerConnectionFailed_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_DatabaseUnavailableSuggestConfigureDatabase_Caption {
            get {
                return ResourceManager.GetString("UI_Message_DatabaseUnavailableSuggestConfigureDatabase_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_DatabaseUnavailableSuggestConfigureDatabase_Text {
            get {
                return ResourceManager.GetString("UI_Message_DatabaseUnavailableSuggestConfigureDatabase_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_DatabaseUpgradeRequired_Caption {
            get {
                return ResourceManager.GetString("UI_Message_DatabaseUpgradeRequired_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_DatabaseUpgradeRequired_Text {
            get {
                return ResourceManager.GetString("UI_Message_DatabaseUpgradeRequired_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_DeArchiveProjectFailed_Caption {
            get {
                return ResourceManager.GetString("UI_Message_DeArchiveProjectFailed_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_DeArchiveProjectFailed_Text {
            get {
                return ResourceManager.GetString("UI_Message_DeArchiveProjectFailed_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_DefaultPackageNotFound_Text {
            get {
                return ResourceManager.GetString("UI_Message_DefaultPackageNotFound_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_DeleteLocalProjectAfterConvertFailed_Caption {
            get {
                return ResourceManager.GetString("UI_Message_DeleteLocalProjectAfterConvertFailed_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_DeleteLocalProjectAfterConvertFailed_Text {
            get {
                return ResourceManager.GetString("UI_Message_DeleteLocalProjectAfterConvertFailed_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_DuplicateItemReference_Caption {
            get {
                return ResourceManager.GetString("UI_Message_DuplicateItemReference_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_DuplicateItemReference_Text {
            get {
                return ResourceManager.GetString("UI_Message_DuplicateItemReference_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_DuplicateLocalProjectExists_Caption {
            get {
                return ResourceManager.GetString("UI_Message_DuplicateLocalProjectExists_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_DuplicateLocalProjectExists_Text {
            get {
                return ResourceManager.GetString("UI_Message_DuplicateLocalProjectExists_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_DuplicateServerProjectExists_Caption {
            get {
                return ResourceManager.GetString("UI_Message_DuplicateServerProjectExists_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_DuplicateServerProjectExists_Text {
            get {
                return ResourceManager.GetString("UI_Message_DuplicateServerProjectExists_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_Error_Export_Template {
            get {
                return ResourceManager.GetString("UI_Message_Error_Export_Template", resourceCulture);
            }
        }
        
        public static string UI_Message_ExitCannotSaveInvalidData_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ExitCannotSaveInvalidData_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ExitCannotSaveInvalidData_Text {
            get {
                return ResourceManager.GetString("UI_Message_ExitCannotSaveInvalidData_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_ExitHasUnsavedChanges_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ExitHasUnsavedChanges_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ExitHasUnsavedChanges_Text {
            get {
                return ResourceManager.GetString("UI_Message_ExitHasUnsavedChanges_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_ExportSuccessful_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ExportSuccessful_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ExportSuccessful_Text_FORMAT {
            get {
                return ResourceManager.GetString("UI_Message_ExportSuccessful_Text_FORMAT", resourceCulture);
            }
        }
        
        public static string UI_Message_FailedToConnectToProjects_Caption {
            get {
                return ResourceManager.GetString("UI_Message_FailedToConnectToProjects_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_FailedToConnectToProjects_Text {
            get {
                return ResourceManager.GetString("UI_Message_FailedToConnectToProjects_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_FileSaveError_Caption {
            get {
                return ResourceManager.GetString("UI_Message_FileSaveError_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_FileSaveError_Text {
            get {
                return ResourceManager.GetString("UI_Message_FileSaveError_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_GridViewConfigHoverText {
            get {
                return ResourceManager.GetString("UI_Message_GridViewConfigHoverText", resourceCulture);
            }
        }
        
        public static string UI_Message_GridViewHoverText {
            get {
                return ResourceManager.GetString("UI_Message_GridViewHoverText", resourceCulture);
            }
        }
        
        public static string UI_Message_InvalidFileFormat_Caption {
            get {
                return ResourceManager.GetString("UI_Message_InvalidFileFormat_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_InvalidFileFormat_Text {
            get {
                return ResourceManager.GetString("UI_Message_InvalidFileFormat_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_InvalidSegmentDesignerMultipleSelection_Caption {
            get {
                return ResourceManager.GetString("UI_Message_InvalidSegmentDesignerMultipleSelection_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_InvalidSegmentDesignerMultipleSelection_Text {
            get {
                return ResourceManager.GetString("UI_Message_InvalidSegmentDesignerMultipleSelection_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_LaunchingDifferentVersion_Caption {
            get {
                return ResourceManager.GetString("UI_Message_LaunchingDifferentVersion_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_LaunchingDifferentVersion_Text {
            get {
                return ResourceManager.GetString("UI_Message_LaunchingDifferentVersion_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_MIQOverrideLengthMustMatch_Caption {
            get {
                return ResourceManager.GetString("UI_Message_MIQOverrideLengthMustMatch_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_MIQOverrideLengthMustMatch_Text {
            get {
                return ResourceManager.GetString("UI_Message_MIQOverrideLengthMustMatch_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_MissingHeatOfFusion_Text {
            get {
                return ResourceManager.GetString("UI_Message_MissingHeatOfFusion_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_MissingHeatOfVaporization_Text {
            get {
                return ResourceManager.GetString("UI_Message_MissingHeatOfVaporization_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_NoHeatSinkPipePropertiesSpecified_Caption {
            get {
                return ResourceManager.GetString("UI_Message_NoHeatSinkPipePropertiesSpecified_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_NoHeatSinkPipePropertiesSpecified_Text {
            get {
                return ResourceManager.GetString("UI_Message_NoHeatSinkPipePropertiesSpecified_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_NoInsulationDimensionsSpecified_Caption {
            get {
                return ResourceManager.GetString("UI_Message_NoInsulationDimensionsSpecified_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_NoInsulationDimensionsSpecified_Text {
            get {
                return ResourceManager.GetString("UI_Message_NoInsulationDimensionsSpecified_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_NoInsulationKValuesSpecified_Caption {
            get {
                return ResourceManager.GetString("UI_Message_NoInsulationKValuesSpecified_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_NoInsulationKValuesSpecified_Text {
            get {
                return ResourceManager.GetString("UI_Message_NoInsulationKValuesSpecified_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_NoPanelFound_Caption {
            get {
                return ResourceManager.GetString("UI_Message_NoPanelFound_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_NoPanelFound_Text {
            get {
                return ResourceManager.GetString("UI_Message_NoPanelFound_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_NoPanelSelected_Caption {
            get {
                return ResourceManager.GetString("UI_Message_NoPanelSelected_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_NoPanelSelected_Text {
            get {
                return ResourceManager.GetString("UI_Message_NoPanelSelected_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_NoPipeSizesSpecified_Caption {
            get {
                return ResourceManager.GetString("UI_Message_NoPipeSizesSpecified_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_NoPipeSizesSpecified_Text {
            get {
                return ResourceManager.GetString("UI_Message_NoPipeSizesSpecified_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_NoValidPowerPointFound_Caption {
            get {
                return ResourceManager.GetString("UI_Message_NoValidPowerPointFound_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_NoValidPowerPointFound_Text {
            get {
                return ResourceManager.GetString("UI_Message_NoValidPowerPointFound_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_OperationCannotBeReversed_Caption {
            get {
                return ResourceManager.GetString("UI_Message_OperationCannotBeReversed_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_OperationCannotBeReversed_Text {
            get {
                return ResourceManager.GetString("UI_Message_OperationCannotBeReversed_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_OverwriteAll_Caption {
            get {
                return ResourceManager.GetString("UI_Message_OverwriteAll_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_OverwriteAll_Text {
            get {
                return ResourceManager.GetString("UI_Message_OverwriteAll_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_PackageConfigFileInvalid_Text {
            get {
                return ResourceManager.GetString("UI_Message_PackageConfigFileInvalid_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_PackageMetadataFileInvalid_Text {
            get {
                return ResourceManager.GetString("UI_Message_PackageMetadataFileInvalid_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_PipeServerNotFound_Caption {
            get {
                return ResourceManager.GetString("UI_Message_PipeServerNotFound_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_PipeServerNotFound_Text {
            get {
                return ResourceManager.GetString("UI_Message_PipeServerNotFound_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_PlasticPipeSizesExceedMaximum_Caption {
            get {
                return ResourceManager.GetString("UI_Message_PlasticPipeSizesExceedMaximum_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_PlasticPipeSizesExceedMaximum_Text_FORMAT4 {
            get {
                return ResourceManager.GetString("UI_Message_PlasticPipeSizesExceedMaximum_Text_FORMAT4", resourceCulture);
            }
        }
        
        public static string UI_Message_ProjectDeleteSuccessful_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ProjectDeleteSuccessful_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ProjectDeleteSuccessful_Text {
            get {
                return ResourceManager.GetString("UI_Message_ProjectDeleteSuccessful_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_RemainingProjects_Caption {
            get {
                return ResourceManager.GetString("UI_Message_RemainingProjects_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_RemainingProjects_Text {
            get {
                return ResourceManager.GetString("UI_Message_RemainingProjects_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_ReportGenerationFailed_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ReportGenerationFailed_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ReportGenerationFailed_Text {
            get {
                return ResourceManager.GetString("UI_Message_ReportGenerationFailed_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_ReportOpenFailed_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ReportOpenFailed_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ReportOpenFailed_Text {
            get {
                return ResourceManager.GetString("UI_Message_ReportOpenFailed_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_Server_Connection_Created_Caption {
            get {
                return ResourceManager.GetString("UI_Message_Server_Connection_Created_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_Server_Connection_Created_Text {
            get {
                return ResourceManager.GetString("UI_Message_Server_Connection_Created_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_Server_Connection_Exists_Caption {
            get {
                return ResourceManager.GetString("UI_Message_Server_Connection_Exists_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_Server_Connection_Exists_Text {
            get {
                return ResourceManager.GetString("UI_Message_Server_Connection_Exists_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_Server_Connection_Invalid_Caption {
            get {
                return ResourceManager.GetString("UI_Message_Server_Connection_Invalid_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_Server_Connection_Invalid_Text {
            get {
                return ResourceManager.GetString("UI_Message_Server_Connection_Invalid_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_Server_Projects_Downloaded_Caption {
            get {
                return ResourceManager.GetString("UI_Message_Server_Projects_Downloaded_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_Server_Projects_Downloaded_Text {
            get {
                return ResourceManager.GetString("UI_Message_Server_Projects_Downloaded_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_ServerConnectionDeleteSuccessful_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ServerConnectionDeleteSuccessful_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_ServerConnectionDeleteSuccessful_Text {
            get {
                return ResourceManager.GetString("UI_Message_ServerConnectionDeleteSuccessful_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_SqlNoCountOn_Caption {
            get {
                return ResourceManager.GetString("UI_Message_SqlNoCountOn_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_SqlNoCountOn_Text {
            get {
                return ResourceManager.GetString("UI_Message_SqlNoCountOn_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_SqlTimeoutException_Caption {
            get {
                return ResourceManager.GetString("UI_Message_SqlTimeoutException_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_SqlTimeoutException_Text {
            get {
                return ResourceManager.GetString("UI_Message_SqlTimeoutException_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_Sync_Database_Exists_Caption {
            get {
                return ResourceManager.GetString("UI_Message_Sync_Database_Exists_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_Sync_Database_Exists_Text {
            get {
                return ResourceManager.GetString("UI_Message_Sync_Database_Exists_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_Sync_Error_Caption {
            get {
                return ResourceManager.GetString("UI_Message_Sync_Error_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_SyncBeforeDelete_Caption {
            get {
                return ResourceManager.GetString("UI_Message_SyncBeforeDelete_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_SyncBeforeDelete_Text {
            get {
                return ResourceManager.GetString("UI_Message_SyncBeforeDelete_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_SyncConflict_DuplicateEntity_FORMAT2 {
            get {
                return ResourceManager.GetString("UI_Message_SyncConflict_DuplicateEntity_FORMAT2", resourceCulture);
            }
        }
        
        public static string UI_Message_SyncConflict_IncompatibleVersions_FORMAT2 {
            get {
                return ResourceManager.GetString("UI_Message_SyncConflict_IncompatibleVersions_FORMAT2", resourceCulture);
            }
        }
        
        public static string UI_Message_SyncConflict_SupercededVersion_FORMAT1 {
            get {
                return ResourceManager.GetString("UI_Message_SyncConflict_SupercededVersion_FORMAT1", resourceCulture);
            }
        }
        
        public static string UI_Message_SyncConflict_SupercededVersion_FORMAT3 {
            get {
                return ResourceManager.GetString("UI_Message_SyncConflict_SupercededVersion_FORMAT3", resourceCulture);
            }
        }
        
        public static string UI_Message_SyncFailed_Caption {
            get {
                return ResourceManager.GetString("UI_Message_SyncFailed_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_SyncFailed_Text {
            get {
                return ResourceManager.GetString("UI_Message_SyncFailed_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_Template_File_Exists {
            get {
                return ResourceManager.GetString("UI_Message_Template_File_Exists", resourceCulture);
            }
        }
        
        public static string UI_Message_TemplateDesignWarning_Caption {
            get {
                return ResourceManager.GetString("UI_Message_TemplateDesignWarning_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_TemplateDesignWarning_Text {
            get {
                return ResourceManager.GetString("UI_Message_TemplateDesignWarning_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_TraceNetSyncNotInstalled_Caption {
            get {
                return ResourceManager.GetString("UI_Message_TraceNetSyncNotInstalled_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_TraceNetSyncNotInstalled_Text {
            get {
                return ResourceManager.GetString("UI_Message_TraceNetSyncNotInstalled_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_UDENameConflictResolutionFailed_Caption {
            get {
                return ResourceManager.GetString("UI_Message_UDENameConflictResolutionFailed_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_UDENameConflictResolutionFailed_Text {
            get {
                return ResourceManager.GetString("UI_Message_UDENameConflictResolutionFailed_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_UnableToConnectExit_Caption {
            get {
                return ResourceManager.GetString("UI_Message_UnableToConnectExit_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_UnableToConnectExit_Text {
            get {
                return ResourceManager.GetString("UI_Message_UnableToConnectExit_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_UnknownException_Caption {
            get {
                return ResourceManager.GetString("UI_Message_UnknownException_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_UnknownException_Text {
            get {
                return ResourceManager.GetString("UI_Message_UnknownException_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_UnknownTryConnectionError_Caption {
            get {
                return ResourceManager.GetString("UI_Message_UnknownTryConnectionError_Caption", resourceCulture);
            }
        }
        
        public static string UI_Message_UnknownTryConnectionError_Text {
            get {
                return ResourceManager.GetString("UI_Message_UnknownTryConnectionError_Text", resourceCulture);
            }
        }
        
        public static string UI_Message_ValidationError_Caption {
            get {
                return ResourceManager.GetString("UI_Message_ValidationError_Caption", resourceCulture);
            }
        }
    }
}
