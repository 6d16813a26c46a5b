/*
   CompuTrace client database, schema 6.1.21.14, read by the database tool (001, 031 DatabaseUtils.CreateDatabase
   and LocalDBUtils.LoadDatabase). The tool replaces @DatabaseNameFromWizard with the catalog, --@LocalDBInfo with
   the LocalDB file clause, --@SQLInstallOnly with nothing (server installs only) and --{@IfSQLAuthentication} with
   the default login block, then sends the text batch by batch, cut at each upper-case separator word; so that word
   appears nowhere else in this file, and the file ends with one.
   Tables, keys, indexes and relations follow the Entity Framework model (020 ComputraceEntities) and the Dapper
   read models (019 DataModels); the reference rows are what the programs read.
   A database of the same name is dropped first: only /recreate gets that far with one, the other actions stop at
   the tool's exists check.
*/
IF DB_ID(N'@DatabaseNameFromWizard') IS NOT NULL
BEGIN
    ALTER DATABASE [@DatabaseNameFromWizard] SET SINGLE_USER WITH ROLLBACK IMMEDIATE
    DROP DATABASE [@DatabaseNameFromWizard]
END
GO
CREATE DATABASE [@DatabaseNameFromWizard] --@LocalDBInfo
GO
--@SQLInstallOnly ALTER DATABASE [@DatabaseNameFromWizard] SET RECOVERY SIMPLE
USE [@DatabaseNameFromWizard]
GO
--{@IfSQLAuthentication}
GO
CREATE SCHEMA [Report]
GO

CREATE TABLE [dbo].[AluminumTape] (
    [AluminumTapeID] INT IDENTITY(1,1) NOT NULL,
    [AluminumTapeName] NVARCHAR(100) NOT NULL,
    [TapeWidth] INT NOT NULL,
    [ProgramSelect] BIT NOT NULL,
    CONSTRAINT [PK_dbo.AluminumTape] PRIMARY KEY CLUSTERED ([AluminumTapeID])
)
GO

CREATE TABLE [dbo].[AnalysisType] (
    [AnalysisTypeID] INT IDENTITY(1,1) NOT NULL,
    [AnalysisTypeName] NVARCHAR(100) NOT NULL,
    [IsActive] BIT NOT NULL,
    CONSTRAINT [PK_dbo.AnalysisType] PRIMARY KEY CLUSTERED ([AnalysisTypeID])
)
GO

CREATE TABLE [dbo].[AvailableComponent] (
    [AvailableComponentID] UNIQUEIDENTIFIER NOT NULL,
    [IsParallel] BIT NOT NULL,
    [ProjectID] UNIQUEIDENTIFIER NOT NULL,
    [ComponentFieldID] INT NOT NULL,
    [Ordinal] INT NOT NULL,
    [SelectableCatalogPartID] UNIQUEIDENTIFIER NULL,
    CONSTRAINT [PK_dbo.AvailableComponent] PRIMARY KEY CLUSTERED ([AvailableComponentID])
)
GO

CREATE TABLE [dbo].[BillOfMaterialsCustomEntry] (
    [BillOfMaterialsCustomEntryID] UNIQUEIDENTIFIER NOT NULL,
    [ProjectID] UNIQUEIDENTIFIER NOT NULL,
    [ItemNumber] INT NULL,
    [PartNumber] NVARCHAR(150) NULL,
    [Description] NVARCHAR(150) NULL,
    [Unit] NVARCHAR(50) NULL,
    [Comment] NVARCHAR(500) NULL,
    [CatalogNumber] NVARCHAR(30) NULL,
    CONSTRAINT [PK_dbo.BillOfMaterialsCustomEntry] PRIMARY KEY CLUSTERED ([BillOfMaterialsCustomEntryID])
)
GO

CREATE TABLE [dbo].[BillOfMaterialsEntry] (
    [BillOfMaterialsEntryID] UNIQUEIDENTIFIER NOT NULL,
    [SegmentID] UNIQUEIDENTIFIER NOT NULL,
    [ItemNumber] INT NOT NULL,
    [PartNumber] VARCHAR(100) NOT NULL,
    [CatalogNumber] VARCHAR(100) NOT NULL,
    [Description] NVARCHAR(150) NOT NULL,
    [DescriptionShort] NVARCHAR(100) NOT NULL,
    [Quantity] FLOAT NOT NULL,
    [Unit] NVARCHAR(50) NOT NULL,
    [Comment] NVARCHAR(500) NULL,
    [CatalogPartID] INT NULL,
    [CablePartID] INT NULL,
    CONSTRAINT [PK_dbo.BillOfMaterialsEntry] PRIMARY KEY CLUSTERED ([BillOfMaterialsEntryID])
)
GO

CREATE TABLE [dbo].[BillOfMaterialsExternalLoadEntry] (
    [BillOfMaterialsExternalLoadEntryID] UNIQUEIDENTIFIER NOT NULL,
    [ExternalLoadCircuitID] UNIQUEIDENTIFIER NOT NULL,
    [ItemNumber] INT NOT NULL,
    [PartNumber] NVARCHAR(150) NULL,
    [CatalogNumber] NVARCHAR(30) NULL,
    [Description] NVARCHAR(150) NULL,
    [DescriptionShort] NVARCHAR(45) NULL,
    [Quantity] FLOAT NOT NULL,
    [Unit] NVARCHAR(50) NULL,
    [Comment] NVARCHAR(500) NULL,
    CONSTRAINT [PK_dbo.BillOfMaterialsExternalLoadEntry] PRIMARY KEY CLUSTERED ([BillOfMaterialsExternalLoadEntryID])
)
GO

CREATE TABLE [dbo].[BillOfMaterialsSpecialEntry] (
    [BillOfMaterialsSpecialEntryID] UNIQUEIDENTIFIER NOT NULL,
    [SegmentID] UNIQUEIDENTIFIER NOT NULL,
    [ItemNumber] INT NULL,
    [PartNumber] NVARCHAR(150) NULL,
    [Description] NVARCHAR(150) NULL,
    [Quantity] FLOAT NOT NULL,
    [Unit] NVARCHAR(50) NULL,
    [Comment] NVARCHAR(500) NULL,
    [CatalogNumber] NVARCHAR(30) NULL,
    [SystemDefined] BIT NOT NULL,
    [CustomConnector] BIT NOT NULL,
    CONSTRAINT [PK_dbo.BillOfMaterialsSpecialEntry] PRIMARY KEY CLUSTERED ([BillOfMaterialsSpecialEntryID])
)
GO

CREATE TABLE [dbo].[BOMPackageGrouping] (
    [CatalogPart] NVARCHAR(50) NOT NULL,
    [GroupSize] INT NOT NULL,
    [UnitOverride] NVARCHAR(500) NULL,
    [InvertedGroupSize] BIT NOT NULL,
    [OriginalUnit] NVARCHAR(MAX) NOT NULL,
    CONSTRAINT [PK_dbo.BOMPackageGrouping] PRIMARY KEY CLUSTERED ([CatalogPart])
)
GO

CREATE TABLE [dbo].[Breaker] (
    [BreakerID] UNIQUEIDENTIFIER NOT NULL,
    [PanelID] UNIQUEIDENTIFIER NOT NULL,
    [BreakerNumber] NVARCHAR(50) NULL,
    [ControlPoint] NVARCHAR(150) NULL,
    [BreakerPhaseTypeID] INT NULL,
    [SpaceNumber] INT NULL,
    CONSTRAINT [PK_dbo.Breaker] PRIMARY KEY CLUSTERED ([BreakerID])
)
GO

CREATE TABLE [dbo].[BreakerPhaseType] (
    [BreakerPhaseTypeID] INT IDENTITY(1,1) NOT NULL,
    [BreakerPhaseTypeName] NVARCHAR(50) NOT NULL,
    CONSTRAINT [PK_dbo.BreakerPhaseType] PRIMARY KEY CLUSTERED ([BreakerPhaseTypeID])
)
GO

CREATE TABLE [dbo].[Cable] (
    [CableID] INT IDENTITY(1,1) NOT NULL,
    [CatalogNumber] VARCHAR(30) NOT NULL,
    [CatalogFormatArg1] DECIMAL(8, 3) NULL,
    [CatalogFormatArg2] INT NULL,
    [MaxOpConductorTempF] INT NOT NULL,
    [MaxOpConductorTempC] INT NOT NULL,
    [MaxHazConductorTempF] INT NOT NULL,
    [MaxHazConductorTempC] INT NOT NULL,
    [MaxHazSheathTempF] INT NULL,
    [MaxHazSheathTempC] INT NULL,
    [MaxSheathTempF] INT NULL,
    [MaxSheathTempC] INT NULL,
    [MinVAC] INT NULL,
    [MaxVAC] INT NOT NULL,
    [OperatingAmps] INT NULL,
    [StartupAmps] INT NULL,
    [OhmsPerFootAt68F] FLOAT NULL,
    [AlphaCoefficient] FLOAT NULL,
    [DiameterFt] FLOAT NULL,
    [CableArea] FLOAT NOT NULL,
    [MaxLengthFt] INT NULL,
    [WPCM] FLOAT NULL,
    [CableFamilyID] INT NOT NULL,
    [CableNumber] INT NOT NULL,
    [IsAvailable] BIT NOT NULL,
    [OhmsPerZone] FLOAT NULL,
    CONSTRAINT [PK_dbo.Cable] PRIMARY KEY CLUSTERED ([CableID])
)
GO

CREATE TABLE [dbo].[CableCoefficient] (
    [CableCoefficientID] INT IDENTITY(1,1) NOT NULL,
    [CoefficientTypeID] INT NOT NULL,
    [CableID] INT NOT NULL,
    [Degree] INT NOT NULL,
    [Coefficient] FLOAT NOT NULL,
    CONSTRAINT [PK_dbo.CableCoefficient] PRIMARY KEY CLUSTERED ([CableCoefficientID])
)
GO

CREATE TABLE [dbo].[CableFamily] (
    [CableFamilyID] INT IDENTITY(1,1) NOT NULL,
    [CableFamilyName] VARCHAR(15) NOT NULL,
    [Description] VARCHAR(100) NOT NULL,
    [IsParallel] BIT NOT NULL,
    [NumberOfConductors] INT NOT NULL,
    [Zoned] BIT NULL,
    [MaxMaintainTempF] INT NOT NULL,
    [MaxMaintainTempC] INT NOT NULL,
    [MaxExposureTempF] INT NOT NULL,
    [MaxExposureTempC] INT NOT NULL,
    [MaxIntermittentOffTempF] INT NULL,
    [MaxIntermittentOffTempC] INT NULL,
    [MaxIntermittentOnTempF] INT NULL,
    [MaxIntermittentOnTempC] INT NULL,
    [MaxWattDensityPerFoot] FLOAT NULL,
    [ConductorCoefficient1] FLOAT NULL,
    [ConductorCoefficient2] FLOAT NULL,
    [ConductorCoefficient3] FLOAT NULL,
    [BusWireOhmsPerFootAt68F] FLOAT NULL,
    [BusWireAlphaCoefficient] FLOAT NULL,
    [StandardChannelHeight] FLOAT NOT NULL,
    [SpiralChannelHeight] FLOAT NULL,
    [IsUSPartNumber] BIT NOT NULL,
    [CatalogFormatArg0] VARCHAR(30) NOT NULL,
    [HasOptionFOJ] BIT NOT NULL,
    [SupportsOrganicsExposure] BIT NOT NULL,
    [MetallicPipeChannelDeratingFactor] FLOAT NOT NULL,
    [NonMetallicPipeChannelDeratingFactor] FLOAT NULL,
    [IsValidForNonMetallicPipe] BIT NOT NULL,
    [DescriptionShort] VARCHAR(45) NOT NULL,
    [MetallicPipeChannelDeratingFactorTop] FLOAT NOT NULL,
    [Deprecated] BIT NOT NULL CONSTRAINT [DF_CableFamily_Deprecated] DEFAULT ((0)),
    [NextOrdinalID] INT NULL,
    CONSTRAINT [PK_dbo.CableFamily] PRIMARY KEY CLUSTERED ([CableFamilyID])
)
GO

CREATE TABLE [dbo].[CableFamilyCertification] (
    [CableFamilyCertificationID] INT IDENTITY(1,1) NOT NULL,
    [CableFamilyID] INT NOT NULL,
    [CatalogNumberFormat] VARCHAR(50) NOT NULL,
    [IsOrganicsExposureAllowed] BIT NOT NULL,
    CONSTRAINT [PK_dbo.CableFamilyCertification] PRIMARY KEY CLUSTERED ([CableFamilyCertificationID])
)
GO

CREATE TABLE [dbo].[CableFamilyCertificationCompatibility] (
    [CableFamilyCertificationCompatibilityID] INT IDENTITY(1,1) NOT NULL,
    [CableFamilyCertificationID] INT NOT NULL,
    [ElectricalStandardsClassID] INT NOT NULL,
    [ElectricalStandardsDivisionOrZoneID] INT NULL,
    [ElectricalStandardsGroupID] INT NULL,
    CONSTRAINT [PK_dbo.CableFamilyCertificationCompatibility] PRIMARY KEY CLUSTERED ([CableFamilyCertificationCompatibilityID])
)
GO

CREATE TABLE [dbo].[CablePart] (
    [CablePartID] INT IDENTITY(1,1) NOT NULL,
    [CableFamilyCertificationID] INT NOT NULL,
    [CableID] INT NOT NULL,
    [PartNumber] VARCHAR(20) NOT NULL,
    CONSTRAINT [PK_dbo.CablePart] PRIMARY KEY CLUSTERED ([CablePartID])
)
GO

CREATE TABLE [dbo].[CablePartTClassCompatibility] (
    [CablePartTClassCompatibilityID] INT IDENTITY(1,1) NOT NULL,
    [CablePartID] INT NOT NULL,
    [TClassCompatibilityID] INT NOT NULL,
    CONSTRAINT [PK_dbo.CablePartTClassCompatibility] PRIMARY KEY CLUSTERED ([CablePartTClassCompatibilityID])
)
GO

CREATE TABLE [dbo].[CatalogPart] (
    [CatalogPartID] INT NOT NULL,
    [CatalogPartTypeID] INT NOT NULL,
    [CatalogNumber] VARCHAR(100) NOT NULL,
    [PartNumber] VARCHAR(20) NOT NULL,
    [Description] VARCHAR(100) NOT NULL,
    [CatalogPartImageID] INT NULL,
    [MaxPipeExposureTempF] INT NULL,
    [MaxPipeExposureTempC] INT NULL,
    [MinInstallTempF] INT NULL,
    [MinInstallTempC] INT NULL,
    [MinAmbientTempRangeF] INT NULL,
    [MinAmbientTempRangeC] INT NULL,
    [MaxAmbientTempRangeF] INT NULL,
    [MaxAmbientTempRangeC] INT NULL,
    [AmbientDependentForTRating] BIT NOT NULL,
    [MaxAmbientT6RatingF] INT NULL,
    [MaxAmbientT6RatingC] INT NULL,
    [MaxAmbientT5RatingF] INT NULL,
    [MaxAmbientT5RatingC] INT NULL,
    [MaxAmbientT4RatingF] INT NULL,
    [MaxAmbientT4RatingC] INT NULL,
    [MaxCurrentRatingAmps] INT NULL,
    [CurrentDependentForTRating] BIT NOT NULL,
    [MaxCurrentT6RatingAmps] INT NULL,
    [MaxCurrentT4RatingAmps] INT NULL,
    [MaxVoltageRating] INT NULL,
    [IsPowerOutputDependent] BIT NOT NULL,
    [DescriptionShort] VARCHAR(100) NOT NULL,
    [MaxCurrentT5RatingAmps] INT NULL,
    [LowAmbientLimitTempF] INT NULL,
    [LowAmbientLimitTempC] INT NULL,
    [LowAmbientMaxCurrentT4RatingAmps] INT NULL,
    [LowAmbientMaxCurrentT5RatingAmps] INT NULL,
    [LowAmbientMaxCurrentT6RatingAmps] INT NULL,
    [ParentCatalogPartID] INT NULL,
    [IsActive] BIT NOT NULL CONSTRAINT [DF_CatalogPart_IsActive] DEFAULT ((1)),
    CONSTRAINT [PK_dbo.CatalogPart] PRIMARY KEY CLUSTERED ([CatalogPartID])
)
GO

CREATE TABLE [dbo].[CatalogPartCableFamilyCompatibility] (
    [CatalogPartCableFamilyCompatibilityID] INT IDENTITY(1,1) NOT NULL,
    [CatalogPartID] INT NOT NULL,
    [CableFamilyID] INT NOT NULL,
    CONSTRAINT [PK_dbo.CatalogPartCableFamilyCompatibility] PRIMARY KEY CLUSTERED ([CatalogPartCableFamilyCompatibilityID])
)
GO

CREATE TABLE [dbo].[CatalogPartCertificationCompatibility] (
    [CatalogPartCertificationCompatibilityID] INT IDENTITY(1,1) NOT NULL,
    [CatalogPartID] INT NOT NULL,
    [ElectricalStandardsClassID] INT NOT NULL,
    [ElectricalStandardsDivisionOrZoneID] INT NULL,
    [ElectricalStandardsGroupID] INT NULL,
    CONSTRAINT [PK_dbo.CatalogPartCertificationCompatibility] PRIMARY KEY CLUSTERED ([CatalogPartCertificationCompatibilityID])
)
GO

CREATE TABLE [dbo].[CatalogPartControlMaxAmbientSwitchRating] (
    [CatalogPartControlMaxAmbientSwitchRatingID] INT IDENTITY(1,1) NOT NULL,
    [CatalogPartLocalControlID] INT NOT NULL,
    [SwitchRatingMaxAmbientTempC] INT NOT NULL,
    [SwitchRatingAmperage] INT NOT NULL,
    CONSTRAINT [PK_dbo.CatalogPartControlMaxAmbientSwitchRating] PRIMARY KEY CLUSTERED ([CatalogPartControlMaxAmbientSwitchRatingID])
)
GO

CREATE TABLE [dbo].[CatalogPartControlSwitchRating] (
    [CatalogPartControlSwitchRatingID] INT IDENTITY(1,1) NOT NULL,
    [CatalogPartLocalControlID] INT NOT NULL,
    [SwitchRatingVoltage] INT NOT NULL,
    [SwitchRatingAmperage] INT NOT NULL,
    CONSTRAINT [PK_dbo.CatalogPartControlSwitchRating] PRIMARY KEY CLUSTERED ([CatalogPartControlSwitchRatingID])
)
GO

CREATE TABLE [dbo].[CatalogPartControlSwitchType] (
    [CatalogPartControlSwitchTypeID] INT NOT NULL,
    [SwitchTypeName] VARCHAR(50) NOT NULL,
    CONSTRAINT [PK_dbo.CatalogPartControlSwitchType] PRIMARY KEY CLUSTERED ([CatalogPartControlSwitchTypeID])
)
GO

CREATE TABLE [dbo].[CatalogPartControlType] (
    [CatalogPartControlTypeID] INT NOT NULL,
    [ControlTypeName] VARCHAR(50) NOT NULL,
    CONSTRAINT [PK_dbo.CatalogPartControlType] PRIMARY KEY CLUSTERED ([CatalogPartControlTypeID])
)
GO

CREATE TABLE [dbo].[CatalogPartImage] (
    [CatalogPartImageID] INT IDENTITY(1,1) NOT NULL,
    [ImageName] VARCHAR(50) NOT NULL,
    [ImageData] VARBINARY(MAX) NULL,
    CONSTRAINT [PK_dbo.CatalogPartImage] PRIMARY KEY CLUSTERED ([CatalogPartImageID])
)
GO

CREATE TABLE [dbo].[CatalogPartLocalControl] (
    [CatalogPartID] INT NOT NULL,
    [LocalControlGroupID] INT NOT NULL,
    [IsOperatingTemperatureMetric] BIT NULL,
    [MinControlTempF] INT NULL,
    [MinControlTempC] INT NULL,
    [MaxControlTempF] INT NULL,
    [MaxControlTempC] INT NULL,
    [MinVoltage] INT NOT NULL,
    [MaxVoltage] INT NOT NULL,
    CONSTRAINT [PK_dbo.CatalogPartLocalControl] PRIMARY KEY CLUSTERED ([CatalogPartID])
)
GO

CREATE TABLE [dbo].[CatalogPartLocalControlGroup] (
    [CatalogPartLocalControlGroupID] INT NOT NULL,
    [ControlGroupName] VARCHAR(50) NOT NULL,
    [CatalogPartImageID] INT NULL,
    [ControlTypeID] INT NOT NULL,
    [ControlSwitchTypeID] INT NULL,
    [RequiredSensorQuantity] INT NOT NULL,
    [HasPowerConnection] BIT NOT NULL,
    CONSTRAINT [PK_dbo.CatalogPartLocalControlGroup] PRIMARY KEY CLUSTERED ([CatalogPartLocalControlGroupID])
)
GO

CREATE TABLE [dbo].[CatalogPartSensor] (
    [CatalogPartID] INT NOT NULL,
    [MinControlTempF] INT NULL,
    [MinControlTempC] INT NULL,
    [MaxControlTempF] INT NULL,
    [MaxControlTempC] INT NULL,
    CONSTRAINT [PK_dbo.CatalogPartSensor] PRIMARY KEY CLUSTERED ([CatalogPartID])
)
GO

CREATE TABLE [dbo].[CatalogPartSensorCompatibility] (
    [CatalogPartSensorCompatibilityID] INT IDENTITY(1,1) NOT NULL,
    [CatalogPartSensorID] INT NOT NULL,
    [CatalogPartLocalControlGroupID] INT NOT NULL,
    CONSTRAINT [PK_dbo.CatalogPartSensorCompatibility] PRIMARY KEY CLUSTERED ([CatalogPartSensorCompatibilityID])
)
GO

CREATE TABLE [dbo].[CatalogPartType] (
    [CatalogPartTypeID] INT NOT NULL,
    [CatalogPartTypeName] NVARCHAR(100) NOT NULL,
    CONSTRAINT [PK_dbo.CatalogPartType] PRIMARY KEY CLUSTERED ([CatalogPartTypeID])
)
GO

CREATE TABLE [dbo].[ChemicalExposure] (
    [ChemicalExposureID] INT IDENTITY(1,1) NOT NULL,
    [ChemicalExposureName] NVARCHAR(100) NOT NULL,
    CONSTRAINT [PK_dbo.ChemicalExposure] PRIMARY KEY CLUSTERED ([ChemicalExposureID])
)
GO

CREATE TABLE [dbo].[Circuit] (
    [CircuitID] UNIQUEIDENTIFIER NOT NULL,
    [ProjectID] UNIQUEIDENTIFIER NOT NULL,
    [CircuitName] NVARCHAR(50) NOT NULL,
    [CustomerCircuitNumber] NVARCHAR(50) NULL,
    [CircuitOrder] INT NOT NULL,
    [AnalysisTypeID] INT NOT NULL,
    [CircuitConfigurationID] INT NOT NULL,
    [Voltage] FLOAT NOT NULL,
    [CircuitBreakerSize] INT NOT NULL,
    [CircuitBreakerTypeID] INT NOT NULL,
    [AllowSpiraling] BIT NOT NULL,
    [AllHeaterSetsOnSingleBreaker] BIT NOT NULL,
    [TemperatureControlTypeID] INT NOT NULL,
    [AmbientSensingSetpoint] INT NULL,
    [ControlLimitedSetpoint] INT NULL,
    [MaintenanceTemp] INT NOT NULL,
    [ElectricalStandardsClassID] INT NULL,
    [ElectricalStandardsDivisionOrZoneID] INT NULL,
    [ElectricalStandardsGroupID] INT NULL,
    [TClassID] INT NULL,
    [AutoignitionTemp] INT NULL,
    [HeatUpInitialTemp] INT NULL,
    [HeatUpFinalTemp] INT NULL,
    [CoolDownInitialTemp] INT NULL,
    [CoolDownFinalTemp] INT NULL,
    [ProcessFluidID] UNIQUEIDENTIFIER NULL,
    [IsProjectDefault] BIT NOT NULL,
    [ExtraWireFieldFactor] INT NOT NULL,
    [ExternalReferenceNumber] NVARCHAR(50) NULL,
    [LastModified] DATETIME NOT NULL,
    [ParentCircuitID] UNIQUEIDENTIFIER NULL,
    [OperatingTemp] INT NULL,
    [DesiredTimeToTemp] DECIMAL(18, 0) NULL,
    [IsTemplate] BIT NOT NULL,
    CONSTRAINT [PK_dbo.Circuit] PRIMARY KEY CLUSTERED ([CircuitID])
)
GO

CREATE TABLE [dbo].[CircuitBreakerType] (
    [CircuitBreakerTypeID] INT IDENTITY(1,1) NOT NULL,
    [CircuitBreakerTypeName] NVARCHAR(100) NOT NULL,
    CONSTRAINT [PK_dbo.CircuitBreakerType] PRIMARY KEY CLUSTERED ([CircuitBreakerTypeID])
)
GO

CREATE TABLE [dbo].[CircuitConfiguration] (
    [CircuitConfigurationID] INT IDENTITY(1,1) NOT NULL,
    [CircuitConfigurationName] NVARCHAR(100) NOT NULL,
    CONSTRAINT [PK_dbo.CircuitConfiguration] PRIMARY KEY CLUSTERED ([CircuitConfigurationID])
)
GO

CREATE TABLE [dbo].[CircuitEquipmentCoordinates] (
    [CircuitEquipmentCoordinatesID] UNIQUEIDENTIFIER NOT NULL,
    [CircuitID] UNIQUEIDENTIFIER NOT NULL,
    [CircuitEquipmentCoordinatesTypeID] INT NOT NULL,
    [HeaterNumber] NVARCHAR(50) NULL,
    [East] NVARCHAR(50) NULL,
    [North] NVARCHAR(50) NULL,
    [Elevation] NVARCHAR(50) NULL,
    [UserTag] NVARCHAR(50) NULL,
    CONSTRAINT [PK_dbo.CircuitEquipmentCoordinates] PRIMARY KEY CLUSTERED ([CircuitEquipmentCoordinatesID])
)
GO

CREATE TABLE [dbo].[CircuitEquipmentCoordinatesType] (
    [CircuitEquipmentCoordinatesTypeID] INT NOT NULL,
    [EquipmentCoordinatesTypeName] NVARCHAR(50) NOT NULL,
    CONSTRAINT [PK_dbo.CircuitEquipmentCoordinatesType] PRIMARY KEY CLUSTERED ([CircuitEquipmentCoordinatesTypeID])
)
GO

CREATE TABLE [dbo].[CircuitOwner] (
    [CircuitID] UNIQUEIDENTIFIER NOT NULL,
    [UserID] UNIQUEIDENTIFIER NOT NULL,
    [ServerRevision] UNIQUEIDENTIFIER NULL,
    [ServerRevisionDate] DATETIME NULL,
    [HashValue] BINARY(128) NULL,
    [ClientRevision] UNIQUEIDENTIFIER NULL,
    [IsConflict] BIT NULL,
    CONSTRAINT [PK_dbo.CircuitOwner] PRIMARY KEY CLUSTERED ([CircuitID])
)
GO

CREATE TABLE [dbo].[CircuitReference] (
    [CircuitReferenceID] UNIQUEIDENTIFIER NOT NULL,
    [CircuitID] UNIQUEIDENTIFIER NOT NULL,
    [ReferenceNumber] NVARCHAR(20) NOT NULL,
    CONSTRAINT [PK_dbo.CircuitReference] PRIMARY KEY CLUSTERED ([CircuitReferenceID])
)
GO

CREATE TABLE [dbo].[CircuitReferenceDrawing] (
    [CircuitReferenceDrawingID] UNIQUEIDENTIFIER NOT NULL,
    [CircuitID] UNIQUEIDENTIFIER NULL,
    [Number] NVARCHAR(50) NOT NULL,
    [CircuitReferenceDrawingTypeID] INT NULL,
    [UserReferenceDrawingType] NVARCHAR(50) NULL,
    [Revision] NVARCHAR(50) NULL,
    [Received] DATETIME NULL,
    [ProjectID] UNIQUEIDENTIFIER NULL,
    CONSTRAINT [PK_dbo.CircuitReferenceDrawing] PRIMARY KEY CLUSTERED ([CircuitReferenceDrawingID])
)
GO

CREATE TABLE [dbo].[CircuitReferenceDrawingType] (
    [CircuitReferenceDrawingTypeID] INT NOT NULL,
    [ReferenceDrawingTypeName] VARCHAR(100) NOT NULL,
    [ReferenceDrawingTypeNamePlural] VARCHAR(100) NOT NULL,
    [IsVisible] BIT NOT NULL,
    CONSTRAINT [PK_dbo.CircuitReferenceDrawingType] PRIMARY KEY CLUSTERED ([CircuitReferenceDrawingTypeID])
)
GO

CREATE TABLE [dbo].[CircumferentialFixingTape] (
    [CircumferentialFixingTapeID] INT IDENTITY(1,1) NOT NULL,
    [CircumferentialFixingTapeName] NVARCHAR(100) NOT NULL,
    [ProgramSelect] BIT NOT NULL,
    CONSTRAINT [PK_dbo.CircumferentialFixingTape] PRIMARY KEY CLUSTERED ([CircumferentialFixingTapeID])
)
GO

CREATE TABLE [dbo].[CoefficientType] (
    [CoefficientTypeID] INT NOT NULL,
    [CoefficientTypeName] VARCHAR(50) NOT NULL,
    CONSTRAINT [PK_dbo.CoefficientType] PRIMARY KEY CLUSTERED ([CoefficientTypeID])
)
GO

CREATE TABLE [dbo].[Compatibility] (
    [CompatibilityID] INT IDENTITY(1,1) NOT NULL,
    [CompatibilityTypeID] INT NOT NULL,
    [TemperatureControlTypeID] INT NULL,
    [CableFamilyID] INT NOT NULL,
    [CompatibilityEntryID] INT NOT NULL,
    [IsDefault] BIT NOT NULL,
    [ElectricalStandardsAgencyID] INT NOT NULL,
    [ElectricalStandardsDivisionOrZoneSetID] INT NULL,
    CONSTRAINT [PK_dbo.Compatibility] PRIMARY KEY CLUSTERED ([CompatibilityID])
)
GO

CREATE TABLE [dbo].[CompatibilityCableSelectEntry] (
    [CompatibilityCableSelectEntryID] INT IDENTITY(1,1) NOT NULL,
    [CompatibilityEntryID] INT NOT NULL,
    [CatalogPartID] INT NOT NULL,
    [CableID] INT NOT NULL,
    CONSTRAINT [PK_dbo.CompatibilityCableSelectEntry] PRIMARY KEY CLUSTERED ([CompatibilityCableSelectEntryID])
)
GO

CREATE TABLE [dbo].[CompatibilityCatalogPartEntry] (
    [CatalogPartID] INT NOT NULL,
    [CompatibilityEntryID] INT NOT NULL,
    CONSTRAINT [PK_dbo.CompatibilityCatalogPartEntry] PRIMARY KEY CLUSTERED ([CatalogPartID])
)
GO

CREATE TABLE [dbo].[CompatibilityEntry] (
    [CompatibilityEntryID] INT NOT NULL,
    [EntryTypeID] INT NOT NULL,
    [EntryName] VARCHAR(50) NOT NULL,
    CONSTRAINT [PK_dbo.CompatibilityEntry] PRIMARY KEY CLUSTERED ([CompatibilityEntryID])
)
GO

CREATE TABLE [dbo].[CompatibilityEntryType] (
    [CompatibilityEntryTypeID] INT NOT NULL,
    [EntryTypeName] NVARCHAR(50) NOT NULL,
    CONSTRAINT [PK_dbo.CompatibilityEntryType] PRIMARY KEY CLUSTERED ([CompatibilityEntryTypeID])
)
GO

CREATE TABLE [dbo].[CompatibilityLocalControlGroupEntry] (
    [CompatibilityLocalControlGroupEntryID] INT IDENTITY(1,1) NOT NULL,
    [CatalogPartLocalControlGroupID] INT NOT NULL,
    [CompatibilityEntryID] INT NOT NULL,
    CONSTRAINT [PK_dbo.CompatibilityLocalControlGroupEntry] PRIMARY KEY CLUSTERED ([CompatibilityLocalControlGroupEntryID])
)
GO

CREATE TABLE [dbo].[CompatibilityType] (
    [CompatibilityTypeID] INT NOT NULL,
    [CompatibilityTypeName] VARCHAR(50) NOT NULL,
    [ExcelSheetName] VARCHAR(50) NOT NULL,
    CONSTRAINT [PK_dbo.CompatibilityType] PRIMARY KEY CLUSTERED ([CompatibilityTypeID])
)
GO

CREATE TABLE [dbo].[CompatibilityVoltageSelectEntry] (
    [CatalogPartID] INT NOT NULL,
    [CompatibilityEntryID] INT NOT NULL,
    [Voltage] INT NOT NULL,
    CONSTRAINT [PK_dbo.CompatibilityVoltageSelectEntry] PRIMARY KEY CLUSTERED ([CatalogPartID])
)
GO

CREATE TABLE [dbo].[Component] (
    [ComponentID] INT NOT NULL,
    [IsParallelConfiguration] BIT NOT NULL,
    [CompatibilityEntryID] INT NOT NULL,
    [ComponentTypeID] INT NOT NULL,
    [PETK] INT NOT NULL,
    [SCTK] INT NOT NULL,
    [ET] INT NOT NULL,
    [MaxCableConnections] INT NOT NULL,
    [AreKitsPerCablePass] BIT NULL,
    CONSTRAINT [PK_dbo.Component] PRIMARY KEY CLUSTERED ([ComponentID])
)
GO

CREATE TABLE [dbo].[ComponentCatalogPart] (
    [ComponentCatalogPartID] INT IDENTITY(1,1) NOT NULL,
    [ComponentID] INT NOT NULL,
    [CatalogPartID] INT NOT NULL,
    CONSTRAINT [PK_dbo.ComponentCatalogPart] PRIMARY KEY CLUSTERED ([ComponentCatalogPartID])
)
GO

CREATE TABLE [dbo].[ComponentControlTypeSelection] (
    [ComponentControlTypeSelectionID] INT NOT NULL,
    [CatalogPartControlTypeID] INT NULL,
    [ControlTypeSelectionName] VARCHAR(100) NOT NULL,
    CONSTRAINT [PK_dbo.ComponentControlTypeSelection] PRIMARY KEY CLUSTERED ([ComponentControlTypeSelectionID])
)
GO

CREATE TABLE [dbo].[ComponentField] (
    [ComponentFieldID] INT NOT NULL,
    [ComponentFieldType] VARCHAR(50) NOT NULL,
    CONSTRAINT [PK_dbo.ComponentField] PRIMARY KEY CLUSTERED ([ComponentFieldID])
)
GO

CREATE TABLE [dbo].[ComponentType] (
    [ComponentTypeID] INT NOT NULL,
    [ComponentConfiguration] VARCHAR(10) NOT NULL,
    [CableConnectionsPerCablePass] INT NULL,
    [ComponentTypeName] VARCHAR(100) NOT NULL,
    [ComponentTypeDescription] VARCHAR(100) NOT NULL,
    CONSTRAINT [PK_dbo.ComponentType] PRIMARY KEY CLUSTERED ([ComponentTypeID])
)
GO

CREATE TABLE [dbo].[Connection] (
    [ConnectionID] UNIQUEIDENTIFIER NOT NULL,
    [CircuitID] UNIQUEIDENTIFIER NOT NULL,
    [ConnectionName] NVARCHAR(50) NOT NULL,
    [UserSpecifiedTraceRatio] BIT NOT NULL,
    [NumberOfHeaterSets] INT NULL,
    [TraceRatioPerHeaterSet] INT NULL,
    [IsParallelHeater] BIT NOT NULL,
    [CableFamilyID] INT NULL,
    [IsCableFamilyUserSelected] BIT NOT NULL,
    [UseSameHeaterForAllSegments] BIT NOT NULL,
    [ConnectionOrder] INT NOT NULL,
    [InstallationMethodID] INT NOT NULL,
    [MaxExposureTemp] INT NOT NULL,
    [MaxProductTemp] INT NOT NULL,
    [ForceTESHColdLeads] BIT NOT NULL,
    [MaxIntermittentExposure] INT NULL,
    [IsChannelAboveCenterline] BIT NULL,
    [MinAmbientTemp] INT NOT NULL,
    [MaxAmbientTemp] INT NOT NULL,
    [StartUpAmbientTemp] INT NULL,
    [Wind] INT NULL,
    [ChemicalExposureID] INT NOT NULL,
    CONSTRAINT [PK_dbo.Connection] PRIMARY KEY CLUSTERED ([ConnectionID])
)
GO

CREATE TABLE [dbo].[ConnectionComponent] (
    [ConnectionID] UNIQUEIDENTIFIER NOT NULL,
    [IsPowerKitOverridden] BIT NOT NULL,
    [IsSpliceKitOverridden] BIT NOT NULL,
    [IsTeeKitOverridden] BIT NOT NULL,
    [IsEndTerminationOverridden] BIT NOT NULL,
    [IsLocalControlOverridden] BIT NOT NULL,
    [IsSensorOverridden] BIT NOT NULL,
    [IsPowerKitApplicable] BIT NOT NULL,
    [IsSpliceKitApplicable] BIT NOT NULL,
    [IsTeeKitApplicable] BIT NOT NULL,
    [IsEndSealKitApplicable] BIT NOT NULL,
    [IsLocalControlApplicable] BIT NOT NULL,
    [LocalControlTag] NVARCHAR(100) NULL,
    [SensorTag1] NVARCHAR(100) NULL,
    [SensorTag2] NVARCHAR(100) NULL,
    [DesignControllerSelectionResultID] INT NULL,
    [LocalControlTypeSelectionID] INT NULL,
    [IsUnderTheInsulationEndSealIncluded] BIT NULL,
    [UseCustomProvidedComponents] BIT NOT NULL,
    [ControllerAsPowerComponent] BIT NULL,
    [LocalControlTag2] NVARCHAR(100) NULL,
    [SensorID] UNIQUEIDENTIFIER NULL,
    [LocalControlID] UNIQUEIDENTIFIER NULL,
    [PowerComponentCatalogPartID] UNIQUEIDENTIFIER NULL,
    [SpliceComponentCatalogPartID] UNIQUEIDENTIFIER NULL,
    [TeeComponentCatalogPartID] UNIQUEIDENTIFIER NULL,
    [EndComponentCatalogPartID] UNIQUEIDENTIFIER NULL,
    CONSTRAINT [PK_dbo.ConnectionComponent] PRIMARY KEY CLUSTERED ([ConnectionID])
)
GO

CREATE TABLE [dbo].[ConnectionComponentTag] (
    [ConnectionComponentTagID] UNIQUEIDENTIFIER NOT NULL,
    [ConnectionComponentID] UNIQUEIDENTIFIER NOT NULL,
    [Tag] NVARCHAR(100) NULL,
    [TagNumber] INT NOT NULL,
    [ComponentTypeID] INT NULL,
    CONSTRAINT [PK_dbo.ConnectionComponentTag] PRIMARY KEY CLUSTERED ([ConnectionComponentTagID])
)
GO

CREATE TABLE [dbo].[ConnectionDefaultComponent] (
    [ConnectionID] UNIQUEIDENTIFIER NOT NULL,
    [DefaultComponentID] UNIQUEIDENTIFIER NOT NULL,
    CONSTRAINT [PK_dbo.ConnectionDefaultComponent] PRIMARY KEY CLUSTERED ([ConnectionID])
)
GO

CREATE TABLE [dbo].[ConnectionDefaultMIQSpecification] (
    [ConnectionID] UNIQUEIDENTIFIER NOT NULL,
    [DefaultMIQSpecificationID] UNIQUEIDENTIFIER NOT NULL,
    [Connection_ConnectionID] UNIQUEIDENTIFIER NULL,
    CONSTRAINT [PK_dbo.ConnectionDefaultMIQSpecification] PRIMARY KEY CLUSTERED ([ConnectionID])
)
GO

CREATE TABLE [dbo].[ConnectionMIQSpecification] (
    [ConnectionID] UNIQUEIDENTIFIER NOT NULL,
    [MIQColdLeadSizeID] INT NOT NULL,
    [IsLaserWeld] BIT NOT NULL,
    [IsPullingEye] BIT NOT NULL,
    [IsReverseGland] BIT NOT NULL,
    [IsGlandThreadTypeMetric] BIT NOT NULL,
    [MIQQuickDisconnectID] INT NOT NULL,
    [IsAttachmentMethodTieWire] BIT NOT NULL,
    [Notes] NVARCHAR(2000) NULL,
    [MIQMethodOfProtectionID] INT NULL,
    [ColdLeadLength] DECIMAL(4, 1) NOT NULL,
    [IsColdLeadLengthMetric] BIT NOT NULL,
    [IsColdLeadLengthCustom] BIT NOT NULL,
    CONSTRAINT [PK_dbo.ConnectionMIQSpecification] PRIMARY KEY CLUSTERED ([ConnectionID])
)
GO

CREATE TABLE [dbo].[ConnectionMIQUsageMarking] (
    [ConnectionMIQUsageMarkingID] UNIQUEIDENTIFIER NOT NULL,
    [ConnectionID] UNIQUEIDENTIFIER NOT NULL,
    [MIQUsageMarkingID] INT NOT NULL,
    CONSTRAINT [PK_dbo.ConnectionMIQUsageMarking] PRIMARY KEY CLUSTERED ([ConnectionMIQUsageMarkingID])
)
GO

CREATE TABLE [dbo].[Culture] (
    [CultureID] INT NOT NULL,
    [Name] VARCHAR(10) NOT NULL,
    CONSTRAINT [PK_dbo.Culture] PRIMARY KEY CLUSTERED ([CultureID])
)
GO

CREATE TABLE [dbo].[DefaultComponent] (
    [DefaultComponentID] UNIQUEIDENTIFIER NOT NULL,
    [LocalControlTypeSelectionID] INT NULL,
    [PowerComponentCatalogPartID] UNIQUEIDENTIFIER NULL,
    [SpliceComponentCatalogPartID] UNIQUEIDENTIFIER NULL,
    [TeeComponentCatalogPartID] UNIQUEIDENTIFIER NULL,
    [EndComponentCatalogPartID] UNIQUEIDENTIFIER NULL,
    [LocalControlID] UNIQUEIDENTIFIER NULL,
    [SensorID] UNIQUEIDENTIFIER NULL,
    CONSTRAINT [PK_dbo.DefaultComponent] PRIMARY KEY CLUSTERED ([DefaultComponentID])
)
GO

CREATE TABLE [dbo].[DefaultMIQSpecification] (
    [DefaultMIQSpecificationID] UNIQUEIDENTIFIER NOT NULL,
    [MIQColdLeadSizeID] INT NOT NULL,
    [IsLaserWeld] BIT NOT NULL,
    [IsPullingEye] BIT NOT NULL,
    [IsReverseGland] BIT NOT NULL,
    [IsGlandThreadTypeMetric] BIT NOT NULL,
    [MIQQuickDisconnectID] INT NOT NULL,
    [IsAttachmentMethodTieWire] BIT NOT NULL,
    [Notes] NVARCHAR(2000) NULL,
    [MIQMethodOfProtectionID] INT NULL,
    [ColdLeadLength] DECIMAL(4, 1) NOT NULL,
    [IsColdLeadLengthMetric] BIT NOT NULL,
    [IsColdLeadLengthCustom] BIT NOT NULL,
    CONSTRAINT [PK_dbo.DefaultMIQSpecification] PRIMARY KEY CLUSTERED ([DefaultMIQSpecificationID])
)
GO

CREATE TABLE [dbo].[DefaultTagField] (
    [DefaultTagFieldID] INT NOT NULL,
    [DefaultTagFieldName] VARCHAR(200) NULL,
    CONSTRAINT [PK_dbo.DefaultTagField] PRIMARY KEY CLUSTERED ([DefaultTagFieldID])
)
GO

CREATE TABLE [dbo].[DesignCircuit] (
    [CircuitID] UNIQUEIDENTIFIER NOT NULL,
    [LastDesigned] DATETIME NULL,
    [DesignStatusID] INT NOT NULL,
    [DesignErrorID] INT NOT NULL,
    [DesignExceptionLogEntryID] UNIQUEIDENTIFIER NULL,
    [TraceOutput] VARCHAR(MAX) NULL,
    [CircuitOperatingLoad] FLOAT NOT NULL,
    CONSTRAINT [PK_dbo.DesignCircuit] PRIMARY KEY CLUSTERED ([CircuitID])
)
GO

CREATE TABLE [dbo].[DesignCircuitBreaker] (
    [DesignCircuitBreakerID] UNIQUEIDENTIFIER NOT NULL,
    [DesignCircuitID] UNIQUEIDENTIFIER NOT NULL,
    [BreakerID] UNIQUEIDENTIFIER NOT NULL,
    CONSTRAINT [PK_dbo.DesignCircuitBreaker] PRIMARY KEY CLUSTERED ([DesignCircuitBreakerID])
)
GO

CREATE TABLE [dbo].[DesignConnection] (
    [ConnectionID] UNIQUEIDENTIFIER NOT NULL,
    [DesignErrorID] INT NOT NULL,
    [NumberOfPasses] INT NOT NULL,
    [OperatingCurrent] FLOAT NOT NULL,
    [MaximumCurrent] FLOAT NOT NULL,
    CONSTRAINT [PK_dbo.DesignConnection] PRIMARY KEY CLUSTERED ([ConnectionID])
)
GO

CREATE TABLE [dbo].[DesignControllerSelectionResult] (
    [DesignControllerSelectionResultID] INT NOT NULL,
    [ResultDescription] VARCHAR(100) NOT NULL,
    CONSTRAINT [PK_dbo.DesignControllerSelectionResult] PRIMARY KEY CLUSTERED ([DesignControllerSelectionResultID])
)
GO

CREATE TABLE [dbo].[DesignError] (
    [DesignErrorID] INT NOT NULL,
    [ErrorName] VARCHAR(100) NOT NULL,
    [ErrorDescription] VARCHAR(100) NOT NULL,
    [DeveloperNotes] VARCHAR(2000) NULL,
    CONSTRAINT [PK_dbo.DesignError] PRIMARY KEY CLUSTERED ([DesignErrorID])
)
GO

CREATE TABLE [dbo].[DesignErrorSuggestedSolution] (
    [DesignErrorSuggestedSolutionID] INT NOT NULL,
    [DesignErrorSuggestedSolutionText] NVARCHAR(500) NOT NULL,
    CONSTRAINT [PK_dbo.DesignErrorSuggestedSolution] PRIMARY KEY CLUSTERED ([DesignErrorSuggestedSolutionID])
)
GO

CREATE TABLE [dbo].[DesignErrorSuggestedSolutionEntry] (
    [DesignErrorSuggestedSolutionEntryID] INT NOT NULL,
    [DesignErrorSuggestedSolutionID] INT NOT NULL,
    [DesignErrorID] INT NOT NULL,
    [Order] INT NOT NULL,
    [IsParallelHeater] BIT NOT NULL,
    CONSTRAINT [PK_dbo.DesignErrorSuggestedSolutionEntry] PRIMARY KEY CLUSTERED ([DesignErrorSuggestedSolutionEntryID])
)
GO

CREATE TABLE [dbo].[DesignHeaterSet] (
    [DesignHeaterSetID] UNIQUEIDENTIFIER NOT NULL,
    [DesignConnectionID] UNIQUEIDENTIFIER NOT NULL,
    [HeaterSetName] VARCHAR(50) NULL,
    [Length] FLOAT NOT NULL,
    [OperatingWatts] FLOAT NOT NULL,
    [OperatingCurrent] FLOAT NOT NULL,
    [MaximumCurrent] FLOAT NOT NULL,
    [CurrentBOW] FLOAT NULL,
    [CurrentTOW] FLOAT NULL,
    CONSTRAINT [PK_dbo.DesignHeaterSet] PRIMARY KEY CLUSTERED ([DesignHeaterSetID])
)
GO

CREATE TABLE [dbo].[DesignHeaterSetBreaker] (
    [DesignHeaterSetBreakerID] UNIQUEIDENTIFIER NOT NULL,
    [DesignHeaterSetID] UNIQUEIDENTIFIER NOT NULL,
    [BreakerID] UNIQUEIDENTIFIER NOT NULL,
    CONSTRAINT [PK_dbo.DesignHeaterSetBreaker] PRIMARY KEY CLUSTERED ([DesignHeaterSetBreakerID])
)
GO

CREATE TABLE [dbo].[DesignMIQHeater] (
    [DesignMIQHeaterID] UNIQUEIDENTIFIER NOT NULL,
    [DesignHeaterSetID] UNIQUEIDENTIFIER NOT NULL,
    [CableID] INT NOT NULL,
    [Length] FLOAT NOT NULL,
    [TagNumber] NVARCHAR(50) NULL,
    [HeaterOrder] INT NOT NULL,
    CONSTRAINT [PK_dbo.DesignMIQHeater] PRIMARY KEY CLUSTERED ([DesignMIQHeaterID])
)
GO

CREATE TABLE [dbo].[DesignSegment] (
    [SegmentID] UNIQUEIDENTIFIER NOT NULL,
    [DesignErrorID] INT NOT NULL,
    [HeatLoss] FLOAT NOT NULL,
    [TotalCable] FLOAT NOT NULL,
    [ValveAllowance] FLOAT NOT NULL,
    [SupportAllowance] FLOAT NOT NULL,
    [FlangeAllowance] FLOAT NOT NULL,
    [PumpAllowance] FLOAT NOT NULL,
    [MiscellaneousAllowance] FLOAT NOT NULL,
    [TerminationAllowance] FLOAT NOT NULL,
    [AdditionalPowerAllowance] FLOAT NOT NULL,
    [SelectedCableID] INT NULL,
    [PowerOutput] FLOAT NOT NULL,
    [SpiralRatio] FLOAT NOT NULL,
    [TraceRatioPerHeaterSet] INT NOT NULL,
    [NumberOfHeaterSets] INT NOT NULL,
    [OperatingCableTemp] FLOAT NOT NULL,
    [OperatingCableTempHigh] FLOAT NULL,
    [OperatingPipeTemp] FLOAT NOT NULL,
    [OperatingPipeTempHigh] FLOAT NULL,
    [MaxPipeTemp] FLOAT NOT NULL,
    [MaxCableTemp] FLOAT NOT NULL,
    [ChosenInsulationDimensionID] UNIQUEIDENTIFIER NULL,
    [PipeTouchingInsulationMeanTemp] FLOAT NOT NULL,
    [PipeTouchingInsulationKValue] FLOAT NOT NULL,
    [NonPipeTouchingInsulationMeanTemp] FLOAT NULL,
    [NonPipeTouchingInsulationKValue] FLOAT NULL,
    [CanUsePowerOutputLimitedTerminator] BIT NULL,
    [HasDesignTemperatureValues] BIT NOT NULL,
    [ActualHeatLoss] FLOAT NOT NULL,
    [ConstructionAllowance] FLOAT NOT NULL,
    CONSTRAINT [PK_dbo.DesignSegment] PRIMARY KEY CLUSTERED ([SegmentID])
)
GO

CREATE TABLE [dbo].[DesignSegmentFormatArgument] (
    [DesignSegmentFormatArgumentID] UNIQUEIDENTIFIER NOT NULL,
    [DesignSegmentID] UNIQUEIDENTIFIER NOT NULL,
    [FormatPosition] INT NOT NULL,
    [FormatArgument] NVARCHAR(50) NOT NULL,
    CONSTRAINT [PK_dbo.DesignSegmentFormatArgument] PRIMARY KEY CLUSTERED ([DesignSegmentFormatArgumentID])
)
GO

CREATE TABLE [dbo].[DesignSegmentHeaterSet] (
    [DesignSegmentHeaterSetID] UNIQUEIDENTIFIER NOT NULL,
    [DesignSegmentID] UNIQUEIDENTIFIER NOT NULL,
    [DesignHeaterSetID] UNIQUEIDENTIFIER NOT NULL,
    CONSTRAINT [PK_dbo.DesignSegmentHeaterSet] PRIMARY KEY CLUSTERED ([DesignSegmentHeaterSetID])
)
GO

CREATE TABLE [dbo].[DesignSegmentHeatSink] (
    [SegmentHeatSinkID] UNIQUEIDENTIFIER NOT NULL,
    [HeatLossPerHeatSink] FLOAT NULL,
    [AllocationPerHeatSink] FLOAT NOT NULL,
    CONSTRAINT [PK_dbo.DesignSegmentHeatSink] PRIMARY KEY CLUSTERED ([SegmentHeatSinkID])
)
GO

CREATE TABLE [dbo].[DesignSegmentHeatUpCoolDownPoint] (
    [DesignSegmentHeatUpCoolDownPointID] UNIQUEIDENTIFIER NOT NULL,
    [DesignSegmentID] UNIQUEIDENTIFIER NOT NULL,
    [Temperature] FLOAT NOT NULL,
    [Time] FLOAT NOT NULL,
    [IsPhaseChangePoint] BIT NOT NULL,
    CONSTRAINT [PK_dbo.DesignSegmentHeatUpCoolDownPoint] PRIMARY KEY CLUSTERED ([DesignSegmentHeatUpCoolDownPointID])
)
GO

CREATE TABLE [dbo].[DesignSegmentMIQHeater] (
    [DesignSegmentMIQHeaterID] UNIQUEIDENTIFIER NOT NULL,
    [DesignMIQHeaterID] UNIQUEIDENTIFIER NOT NULL,
    [DesignSegmentID] UNIQUEIDENTIFIER NOT NULL,
    CONSTRAINT [PK_dbo.DesignSegmentMIQHeater] PRIMARY KEY CLUSTERED ([DesignSegmentMIQHeaterID])
)
GO

CREATE TABLE [dbo].[DesignStatus] (
    [DesignStatusID] INT NOT NULL,
    [StatusName] VARCHAR(50) NOT NULL,
    CONSTRAINT [PK_dbo.DesignStatus] PRIMARY KEY CLUSTERED ([DesignStatusID])
)
GO

CREATE TABLE [dbo].[ElectricalStandardsAgency] (
    [ElectricalStandardsAgencyID] INT IDENTITY(1,1) NOT NULL,
    [AreaName] NVARCHAR(100) NOT NULL,
    [ClassificationTypeID] INT NOT NULL,
    [AutoignitionTempEnabled] BIT NOT NULL,
    [UseAlphaTClasses] BIT NOT NULL,
    CONSTRAINT [PK_dbo.ElectricalStandardsAgency] PRIMARY KEY CLUSTERED ([ElectricalStandardsAgencyID])
)
GO

CREATE TABLE [dbo].[ElectricalStandardsClass] (
    [ElectricalStandardsClassID] INT IDENTITY(1,1) NOT NULL,
    [ElectricalStandardsAgencyID] INT NOT NULL,
    [ClassName] NVARCHAR(100) NOT NULL,
    [IsOrdinary] BIT NOT NULL,
    CONSTRAINT [PK_dbo.ElectricalStandardsClass] PRIMARY KEY CLUSTERED ([ElectricalStandardsClassID])
)
GO

CREATE TABLE [dbo].[ElectricalStandardsClassificationType] (
    [ElectricalStandardsClassificationTypeID] INT IDENTITY(1,1) NOT NULL,
    [ClassificationTypeName] VARCHAR(100) NOT NULL,
    [ClassificationTypeLabelText] VARCHAR(100) NOT NULL,
    CONSTRAINT [PK_dbo.ElectricalStandardsClassificationType] PRIMARY KEY CLUSTERED ([ElectricalStandardsClassificationTypeID])
)
GO

CREATE TABLE [dbo].[ElectricalStandardsDivisionOrZone] (
    [ElectricalStandardsDivisionOrZoneID] INT IDENTITY(1,1) NOT NULL,
    [ElectricalStandardsClassID] INT NOT NULL,
    [DivisionOrZoneName] NVARCHAR(100) NOT NULL,
    [IsMIQHazardous] BIT NOT NULL,
    [IsDivisionOrZone1] BIT NOT NULL,
    [IsDivisionOrZone2] BIT NOT NULL,
    [ElectricalStandardsDivisionOrZoneSetID] INT NOT NULL,
    CONSTRAINT [PK_dbo.ElectricalStandardsDivisionOrZone] PRIMARY KEY CLUSTERED ([ElectricalStandardsDivisionOrZoneID])
)
GO

CREATE TABLE [dbo].[ElectricalStandardsDivisionOrZoneSet] (
    [ElectricalStandardsDivisionOrZoneSetID] INT NOT NULL,
    [DivisionOrZoneSetName] VARCHAR(50) NOT NULL,
    CONSTRAINT [PK_dbo.ElectricalStandardsDivisionOrZoneSet] PRIMARY KEY CLUSTERED ([ElectricalStandardsDivisionOrZoneSetID])
)
GO

CREATE TABLE [dbo].[ElectricalStandardsGroup] (
    [ElectricalStandardsGroupID] INT IDENTITY(1,1) NOT NULL,
    [ElectricalStandardsClassID] INT NOT NULL,
    [GroupName] NVARCHAR(100) NOT NULL,
    CONSTRAINT [PK_dbo.ElectricalStandardsGroup] PRIMARY KEY CLUSTERED ([ElectricalStandardsGroupID])
)
GO

CREATE TABLE [dbo].[ExternalLoadCircuit] (
    [ExternalLoadCircuitID] UNIQUEIDENTIFIER NOT NULL,
    [ProjectID] UNIQUEIDENTIFIER NOT NULL,
    [PipeIDNumber] NVARCHAR(50) NULL,
    [ProjectHeaterNumber] NVARCHAR(50) NULL,
    [PowerBoxTag] NVARCHAR(50) NULL,
    [RTDTag] NVARCHAR(50) NULL,
    [TeeSpliceTag] NVARCHAR(50) NULL,
    [InlineSpliceTag] NVARCHAR(50) NULL,
    [CustomerReferenceDrawing] NVARCHAR(50) NULL,
    [GalviniaISODrawing] NVARCHAR(50) NULL,
    [PIDNumber] NVARCHAR(50) NULL,
    [InsulationType] NVARCHAR(50) NULL,
    [ProductDescription] NVARCHAR(50) NULL,
    [MaintenanceTemp] INT NULL,
    [MinAmbientTemp] INT NULL,
    [DesignExposureTemp] INT NULL,
    [InsulationThickness] FLOAT NULL,
    [TotalHeaterLength] FLOAT NULL,
    [OperatingAmps] FLOAT NULL,
    [MaxAmps] FLOAT NULL,
    [OperatingWatts] FLOAT NULL,
    [MaxWatts] FLOAT NULL,
    [Volts] FLOAT NULL,
    [AutoignitionTemp] INT NULL,
    [OverVoltage] FLOAT NULL,
    [MaxAmbientTemp] INT NULL,
    [HiLimitSetPoint] INT NULL,
    [TClassID] INT NULL,
    [Name] NVARCHAR(50) NOT NULL,
    [EntityOrder] INT NOT NULL,
    [LastModified] DATETIME NOT NULL,
    [IsProjectDefault] BIT NOT NULL,
    [ElectricalStandardsClassID] INT NULL,
    [ElectricalStandardsDivisionOrZoneID] INT NULL,
    [ElectricalStandardsGroupID] INT NULL,
    [DrawingNumber] NVARCHAR(50) NULL,
    [DrawingRevision] NVARCHAR(10) NULL,
    [DrawingSheet] INT NULL,
    [DrawingSheets] INT NULL,
    [Module] NVARCHAR(50) NULL,
    [WorkPackage] NVARCHAR(50) NULL,
    [Area] NVARCHAR(50) NULL,
    [CircuitBreakerSize] INT NULL,
    CONSTRAINT [PK_dbo.ExternalLoadCircuit] PRIMARY KEY CLUSTERED ([ExternalLoadCircuitID])
)
GO

CREATE TABLE [dbo].[ExternalLoadCircuitBreaker] (
    [ExternalLoadCircuitBreakerID] UNIQUEIDENTIFIER NOT NULL,
    [ExternalLoadCircuitID] UNIQUEIDENTIFIER NOT NULL,
    [BreakerID] UNIQUEIDENTIFIER NOT NULL,
    CONSTRAINT [PK_dbo.ExternalLoadCircuitBreaker] PRIMARY KEY CLUSTERED ([ExternalLoadCircuitBreakerID])
)
GO

CREATE TABLE [dbo].[ExternalLoadCircuitOwner] (
    [ExternalLoadCircuitID] UNIQUEIDENTIFIER NOT NULL,
    [UserID] UNIQUEIDENTIFIER NOT NULL,
    [ServerRevision] UNIQUEIDENTIFIER NULL,
    [ServerRevisionDate] DATETIME NULL,
    [HashValue] BINARY(128) NULL,
    [ClientRevision] UNIQUEIDENTIFIER NULL,
    [IsConflict] BIT NULL,
    CONSTRAINT [PK_dbo.ExternalLoadCircuitOwner] PRIMARY KEY CLUSTERED ([ExternalLoadCircuitID])
)
GO

CREATE TABLE [dbo].[HeatSink] (
    [HeatSinkID] UNIQUEIDENTIFIER NOT NULL,
    [HeatSinkName] NVARCHAR(100) NOT NULL,
    [Description] NVARCHAR(100) NOT NULL,
    [UserDefined] BIT NOT NULL,
    [HeatSinkTypeID] INT NOT NULL,
    [HeatSinkCableCalculationID] INT NOT NULL,
    [IsNotchedSupport] BIT NOT NULL,
    [LastModified] DATETIME NOT NULL,
    [UnitID] INT NOT NULL,
    [DescriptionShort] NVARCHAR(29) NULL,
    [DisplayName] VARCHAR(200) NULL,
    [ParentHeatSinkID] UNIQUEIDENTIFIER NULL,
    [Promoted] BIT NOT NULL,
    [ProjectID] UNIQUEIDENTIFIER NULL,
    CONSTRAINT [PK_dbo.HeatSink] PRIMARY KEY CLUSTERED ([HeatSinkID])
)
GO

CREATE TABLE [dbo].[HeatSinkCableCalculation] (
    [HeatSinkCableCalculationID] INT IDENTITY(1,1) NOT NULL,
    [Description] NVARCHAR(60) NOT NULL,
    CONSTRAINT [PK_dbo.HeatSinkCableCalculation] PRIMARY KEY CLUSTERED ([HeatSinkCableCalculationID])
)
GO

CREATE TABLE [dbo].[HeatSinkOwner] (
    [HeatSinkID] UNIQUEIDENTIFIER NOT NULL,
    [UserID] UNIQUEIDENTIFIER NOT NULL,
    [ServerRevision] UNIQUEIDENTIFIER NULL,
    [ServerRevisionDate] DATETIME NULL,
    [HashValue] BINARY(128) NULL,
    [ClientRevision] UNIQUEIDENTIFIER NULL,
    CONSTRAINT [PK_dbo.HeatSinkOwner] PRIMARY KEY CLUSTERED ([HeatSinkID])
)
GO

CREATE TABLE [dbo].[HeatSinkPipeProperty] (
    [HeatSinkPipePropertyID] UNIQUEIDENTIFIER NOT NULL,
    [HeatSinkID] UNIQUEIDENTIFIER NOT NULL,
    [PipeSize] FLOAT NOT NULL,
    [HeaterLength] FLOAT NULL,
    [TotalWatts] INT NULL,
    [EquivalentPipeLength] FLOAT NULL,
    [FaceToFaceDimension] FLOAT NULL,
    [FlangeDiameter] FLOAT NULL,
    [StemDiameter] FLOAT NULL,
    [FinThermalConductivity] FLOAT NULL,
    [SupportLength] FLOAT NULL,
    [SupportThickness] FLOAT NULL,
    [NotchLength] FLOAT NULL,
    [NotchDepth] FLOAT NULL,
    [MaxRecommendedLength] FLOAT NOT NULL,
    [Deprecated] BIT NOT NULL,
    CONSTRAINT [PK_dbo.HeatSinkPipeProperty] PRIMARY KEY CLUSTERED ([HeatSinkPipePropertyID])
)
GO

CREATE TABLE [dbo].[HeatSinkType] (
    [HeatSinkTypeID] INT IDENTITY(1,1) NOT NULL,
    [HeatSinkTypeName] NVARCHAR(100) NOT NULL,
    CONSTRAINT [PK_dbo.HeatSinkType] PRIMARY KEY CLUSTERED ([HeatSinkTypeID])
)
GO

CREATE TABLE [dbo].[InstallationMethod] (
    [InstallationMethodID] INT IDENTITY(1,1) NOT NULL,
    [InstallationMethodName] NVARCHAR(100) NOT NULL,
    CONSTRAINT [PK_dbo.InstallationMethod] PRIMARY KEY CLUSTERED ([InstallationMethodID])
)
GO

CREATE TABLE [dbo].[InsulationDimension] (
    [InsulationDimensionID] UNIQUEIDENTIFIER NOT NULL,
    [InsulationTypeID] UNIQUEIDENTIFIER NOT NULL,
    [NominalInsulationSize] FLOAT NOT NULL,
    [Thickness] FLOAT NOT NULL,
    [ActualInnerDiameter] FLOAT NOT NULL,
    [ActualOuterDiameter] FLOAT NOT NULL,
    CONSTRAINT [PK_dbo.InsulationDimension] PRIMARY KEY CLUSTERED ([InsulationDimensionID])
)
GO

CREATE TABLE [dbo].[InsulationKValue] (
    [InsulationKValueID] UNIQUEIDENTIFIER NOT NULL,
    [InsulationTypeID] UNIQUEIDENTIFIER NOT NULL,
    [KValueTemp] INT NOT NULL,
    [ThermalConductivity] FLOAT NOT NULL,
    CONSTRAINT [PK_dbo.InsulationKValue] PRIMARY KEY CLUSTERED ([InsulationKValueID])
)
GO

CREATE TABLE [dbo].[InsulationSize] (
    [InsulationSizeID] INT IDENTITY(1,1) NOT NULL,
    [InsulationSizeName] VARCHAR(40) NOT NULL,
    CONSTRAINT [PK_dbo.InsulationSize] PRIMARY KEY CLUSTERED ([InsulationSizeID])
)
GO

CREATE TABLE [dbo].[InsulationType] (
    [InsulationTypeID] UNIQUEIDENTIFIER NOT NULL,
    [InsulationTypeName] NVARCHAR(100) NOT NULL,
    [UserDefined] BIT NOT NULL,
    [Description] NVARCHAR(100) NOT NULL,
    [MaxTemp] INT NOT NULL,
    [MinTemp] INT NULL,
    [UseStandardDimensions] BIT NOT NULL,
    [LastModified] DATETIME NOT NULL,
    [UnitID] INT NOT NULL,
    [DisplayName] VARCHAR(200) NULL,
    [ParentInsulationTypeID] UNIQUEIDENTIFIER NULL,
    [Promoted] BIT NOT NULL,
    [ProjectID] UNIQUEIDENTIFIER NULL,
    CONSTRAINT [PK_dbo.InsulationType] PRIMARY KEY CLUSTERED ([InsulationTypeID])
)
GO

CREATE TABLE [dbo].[InsulationTypeOwner] (
    [InsulationTypeID] UNIQUEIDENTIFIER NOT NULL,
    [UserID] UNIQUEIDENTIFIER NOT NULL,
    [ServerRevision] UNIQUEIDENTIFIER NULL,
    [ServerRevisionDate] DATETIME NULL,
    [HashValue] BINARY(128) NULL,
    [ClientRevision] UNIQUEIDENTIFIER NULL,
    CONSTRAINT [PK_dbo.InsulationTypeOwner] PRIMARY KEY CLUSTERED ([InsulationTypeID])
)
GO

CREATE TABLE [dbo].[LocalConfiguration] (
    [configuration_name] NVARCHAR(200) NOT NULL,
    [configuration_type] NVARCHAR(MAX) NOT NULL,
    [configuration_value] NVARCHAR(MAX) NULL,
    CONSTRAINT [PK_dbo.LocalConfiguration] PRIMARY KEY CLUSTERED ([configuration_name])
)
GO

CREATE TABLE [dbo].[LogEntry] (
    [LogEntryID] UNIQUEIDENTIFIER NOT NULL,
    [LogEntryTypeID] INT NOT NULL,
    [Message] NVARCHAR(1000) NOT NULL,
    [ExceptionStackTrace] VARCHAR(MAX) NULL,
    [TraceOutput] VARCHAR(MAX) NULL,
    CONSTRAINT [PK_dbo.LogEntry] PRIMARY KEY CLUSTERED ([LogEntryID])
)
GO

CREATE TABLE [dbo].[LogEntryType] (
    [LogEntryTypeID] INT NOT NULL,
    [LogEntryTypeName] VARCHAR(50) NOT NULL,
    [LogEntryTypeDescription] VARCHAR(100) NOT NULL,
    [SeverityRank] INT NOT NULL,
    CONSTRAINT [PK_dbo.LogEntryType] PRIMARY KEY CLUSTERED ([LogEntryTypeID])
)
GO

CREATE TABLE [dbo].[MIQCircuitOverride] (
    [MIQCircuitOverrideID] UNIQUEIDENTIFIER NOT NULL,
    [CircuitID] UNIQUEIDENTIFIER NOT NULL,
    [SegmentLength] FLOAT NOT NULL,
    [MIQColdLeadType] VARCHAR(30) NULL,
    [TagNumber] NVARCHAR(50) NULL,
    [MIQColdLeadLengthID] INT NULL,
    [MIQColdLeadSizeID] INT NULL,
    [MIQQuickDisconnectLength] FLOAT NULL,
    [MIQQuickDisconnectID] INT NULL,
    CONSTRAINT [PK_dbo.MIQCircuitOverride] PRIMARY KEY CLUSTERED ([MIQCircuitOverrideID])
)
GO

CREATE TABLE [dbo].[MIQColdLeadLength] (
    [MIQColdLeadLengthID] INT IDENTITY(1,1) NOT NULL,
    [Length] DECIMAL(4, 1) NOT NULL,
    [IsMetric] BIT NOT NULL,
    [IsDefault] BIT NOT NULL,
    CONSTRAINT [PK_dbo.MIQColdLeadLength] PRIMARY KEY CLUSTERED ([MIQColdLeadLengthID])
)
GO

CREATE TABLE [dbo].[MIQColdLeadSize] (
    [MIQColdLeadSizeID] INT IDENTITY(1,1) NOT NULL,
    [Size] INT NOT NULL,
    [IsDefault] BIT NOT NULL,
    CONSTRAINT [PK_dbo.MIQColdLeadSize] PRIMARY KEY CLUSTERED ([MIQColdLeadSizeID])
)
GO

CREATE TABLE [dbo].[MIQMethodOfProtection] (
    [MIQMethodOfProtectionID] INT NOT NULL,
    [MethodOfProtectionType] VARCHAR(30) NOT NULL,
    CONSTRAINT [PK_dbo.MIQMethodOfProtection] PRIMARY KEY CLUSTERED ([MIQMethodOfProtectionID])
)
GO

CREATE TABLE [dbo].[MIQQuickDisconnect] (
    [MIQQuickDisconnectID] INT IDENTITY(1,1) NOT NULL,
    [QuickDisconnectType] VARCHAR(30) NOT NULL,
    [QuickDisconnectionDescription] VARCHAR(60) NULL,
    CONSTRAINT [PK_dbo.MIQQuickDisconnect] PRIMARY KEY CLUSTERED ([MIQQuickDisconnectID])
)
GO

CREATE TABLE [dbo].[MIQUsageMarking] (
    [MIQUsageMarkingID] INT IDENTITY(1,1) NOT NULL,
    [UsageMarkingType] VARCHAR(30) NOT NULL,
    [UsageMarkingDescription] VARCHAR(60) NULL,
    CONSTRAINT [PK_dbo.MIQUsageMarking] PRIMARY KEY CLUSTERED ([MIQUsageMarkingID])
)
GO

CREATE TABLE [dbo].[Node] (
    [NodeID] UNIQUEIDENTIFIER NOT NULL,
    [NodeTypeID] INT NOT NULL,
    [XLocation] FLOAT NOT NULL,
    [YLocation] FLOAT NOT NULL,
    CONSTRAINT [PK_dbo.Node] PRIMARY KEY CLUSTERED ([NodeID])
)
GO

CREATE TABLE [dbo].[NodeType] (
    [NodeTypeID] INT IDENTITY(1,1) NOT NULL,
    [NodeTypeName] VARCHAR(2) NOT NULL,
    [Description] NVARCHAR(100) NOT NULL,
    [InSegments] INT NOT NULL,
    [OutSegments] INT NOT NULL,
    CONSTRAINT [PK_dbo.NodeType] PRIMARY KEY CLUSTERED ([NodeTypeID])
)
GO

CREATE TABLE [dbo].[Panel] (
    [PanelID] UNIQUEIDENTIFIER NOT NULL,
    [ProjectID] UNIQUEIDENTIFIER NOT NULL,
    [PanelName] NVARCHAR(50) NULL,
    [LastModified] DATETIME NOT NULL,
    [PanelControllerTypeID] INT NULL,
    [TransformerSize] FLOAT NULL,
    [MainBreakerSize] FLOAT NULL,
    CONSTRAINT [PK_dbo.Panel] PRIMARY KEY CLUSTERED ([PanelID])
)
GO

CREATE TABLE [dbo].[PanelControllerType] (
    [PanelControllerTypeID] INT IDENTITY(1,1) NOT NULL,
    [PanelControllerTypeName] NVARCHAR(50) NOT NULL,
    CONSTRAINT [PK_dbo.PanelControllerType] PRIMARY KEY CLUSTERED ([PanelControllerTypeID])
)
GO

CREATE TABLE [dbo].[PanelOwner] (
    [PanelID] UNIQUEIDENTIFIER NOT NULL,
    [UserID] UNIQUEIDENTIFIER NOT NULL,
    [ServerRevision] UNIQUEIDENTIFIER NULL,
    [ServerRevisionDate] DATETIME NULL,
    [HashValue] BINARY(128) NULL,
    [ClientRevision] UNIQUEIDENTIFIER NULL,
    [IsConflict] BIT NULL,
    CONSTRAINT [PK_dbo.PanelOwner] PRIMARY KEY CLUSTERED ([PanelID])
)
GO

CREATE TABLE [dbo].[PipeSize] (
    [PipeSizeID] UNIQUEIDENTIFIER NOT NULL,
    [PipeTypeID] UNIQUEIDENTIFIER NOT NULL,
    [NominalDiameter] FLOAT NOT NULL,
    [ActualInnerDiameter] FLOAT NOT NULL,
    [ActualOuterDiameter] FLOAT NOT NULL,
    CONSTRAINT [PK_dbo.PipeSize] PRIMARY KEY CLUSTERED ([PipeSizeID])
)
GO

CREATE TABLE [dbo].[PipeType] (
    [PipeTypeID] UNIQUEIDENTIFIER NOT NULL,
    [PipeTypeName] NVARCHAR(100) NOT NULL,
    [UserDefined] BIT NOT NULL,
    [Description] NVARCHAR(100) NOT NULL,
    [Density] FLOAT NOT NULL,
    [SpecificHeat] FLOAT NOT NULL,
    [MaxTemp] INT NOT NULL,
    [ThermalConductivity] FLOAT NOT NULL,
    [LastModified] DATETIME NOT NULL,
    [DisplayName] VARCHAR(200) NULL,
    [ParentPipeTypeID] UNIQUEIDENTIFIER NULL,
    [Promoted] BIT NOT NULL,
    [ProjectID] UNIQUEIDENTIFIER NULL,
    [UnitID] INT NOT NULL,
    CONSTRAINT [PK_dbo.PipeType] PRIMARY KEY CLUSTERED ([PipeTypeID])
)
GO

CREATE TABLE [dbo].[PipeTypeOwner] (
    [PipeTypeID] UNIQUEIDENTIFIER NOT NULL,
    [UserID] UNIQUEIDENTIFIER NOT NULL,
    [ServerRevision] UNIQUEIDENTIFIER NULL,
    [ServerRevisionDate] DATETIME NULL,
    [HashValue] BINARY(128) NULL,
    [ClientRevision] UNIQUEIDENTIFIER NULL,
    CONSTRAINT [PK_dbo.PipeTypeOwner] PRIMARY KEY CLUSTERED ([PipeTypeID])
)
GO

CREATE TABLE [dbo].[ProcessFluid] (
    [ProcessFluidID] UNIQUEIDENTIFIER NOT NULL,
    [ProcessFluidName] NVARCHAR(100) NOT NULL,
    [Description] NVARCHAR(100) NULL,
    [MeltingPoint] FLOAT NULL,
    [Density] FLOAT NOT NULL,
    [SpecificHeat] FLOAT NOT NULL,
    [HeatOfFusion] FLOAT NULL,
    [HeatOfVaporization] FLOAT NULL,
    [BoilingPoint] FLOAT NULL,
    [MaxTemp] FLOAT NULL,
    [UserDefined] BIT NOT NULL,
    [LastModified] DATETIME NOT NULL,
    [DisplayName] VARCHAR(200) NULL,
    [ParentProcessFluidID] UNIQUEIDENTIFIER NULL,
    [Promoted] BIT NOT NULL,
    [ProjectID] UNIQUEIDENTIFIER NULL,
    [UnitID] INT NOT NULL,
    CONSTRAINT [PK_dbo.ProcessFluid] PRIMARY KEY CLUSTERED ([ProcessFluidID])
)
GO

CREATE TABLE [dbo].[ProcessFluidOwner] (
    [ProcessFluidID] UNIQUEIDENTIFIER NOT NULL,
    [UserID] UNIQUEIDENTIFIER NOT NULL,
    [ServerRevision] UNIQUEIDENTIFIER NULL,
    [ServerRevisionDate] DATETIME NULL,
    [HashValue] BINARY(128) NULL,
    [ClientRevision] UNIQUEIDENTIFIER NULL,
    CONSTRAINT [PK_dbo.ProcessFluidOwner] PRIMARY KEY CLUSTERED ([ProcessFluidID])
)
GO

CREATE TABLE [dbo].[Project] (
    [ProjectID] UNIQUEIDENTIFIER NOT NULL,
    [ProjectName] NVARCHAR(50) NOT NULL,
    [ProjectNumber] NVARCHAR(20) NOT NULL,
    [LastModified] DATETIME NOT NULL,
    [JobNumber] NVARCHAR(20) NULL,
    [Customer] NVARCHAR(100) NULL,
    [Location] NVARCHAR(50) NULL,
    [SBU] VARCHAR(20) NULL,
    [ProjectManager] NVARCHAR(50) NULL,
    [Designer] NVARCHAR(50) NULL,
    [PurchaseOrder] VARCHAR(20) NULL,
    [POAmount] MONEY NULL,
    [DateEntered] DATETIME NOT NULL,
    [DateDue] DATETIME NULL,
    [ForCustomer] NVARCHAR(100) NULL,
    [ForLocation] NVARCHAR(50) NULL,
    [ByCustomer] NVARCHAR(100) NULL,
    [ByLocation] NVARCHAR(50) NULL,
    [Remarks] NVARCHAR(2000) NULL,
    [UnitID] INT NOT NULL,
    [WarningLabelInterval] FLOAT NOT NULL,
    [MaxSpiralRatio] FLOAT NOT NULL,
    [CircumferentialFixingTapeID] INT NOT NULL,
    [AluminumTapeID] INT NOT NULL,
    [DefaultTerminationAllowance] FLOAT NOT NULL,
    [ElectricalStandardsAgencyID] INT NOT NULL,
    [CultureID] INT NOT NULL,
    [HeatSinkAllocationPerPass] BIT NOT NULL,
    [DefaultConstructionAllowance] FLOAT NOT NULL,
    CONSTRAINT [PK_dbo.Project] PRIMARY KEY CLUSTERED ([ProjectID])
)
GO

CREATE TABLE [dbo].[ProjectCatalogPartExtraRequirement] (
    [ProjectCatalogPartExtraRequirementID] UNIQUEIDENTIFIER NOT NULL,
    [ParentCatalogPartID] UNIQUEIDENTIFIER NOT NULL,
    [RequiredCatalogPartID] UNIQUEIDENTIFIER NOT NULL,
    [Numerator] INT NOT NULL,
    [Denominator] INT NOT NULL,
    [RoundUp] BIT NOT NULL,
    [ProjectID] UNIQUEIDENTIFIER NOT NULL,
    CONSTRAINT [PK_dbo.ProjectCatalogPartExtraRequirement] PRIMARY KEY CLUSTERED ([ProjectCatalogPartExtraRequirementID])
)
GO

CREATE TABLE [dbo].[ProjectCircuitStatus] (
    [ID] UNIQUEIDENTIFIER NOT NULL,
    [ProjectID] UNIQUEIDENTIFIER NOT NULL,
    [CircuitID] UNIQUEIDENTIFIER NOT NULL,
    [UserID] UNIQUEIDENTIFIER NOT NULL,
    [TemporaryName] NVARCHAR(100) NULL,
    [SequenceNumber] INT NULL,
    [IsLocked] BIT NOT NULL,
    [CreatedByUserID] UNIQUEIDENTIFIER NOT NULL,
    [UpdatedByUserID] UNIQUEIDENTIFIER NULL,
    [DeletedByUserID] UNIQUEIDENTIFIER NULL,
    [CircuitItemID] UNIQUEIDENTIFIER NULL,
    [IsActive] BIT NOT NULL,
    [CreatedOn] DATETIME NOT NULL,
    [CreatedBy] NVARCHAR(128) NOT NULL,
    [UpdatedOn] DATETIME NULL,
    [UpdatedBy] NVARCHAR(128) NULL,
    CONSTRAINT [PK_dbo.ProjectCircuitStatus] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[ProjectDefaultComponent] (
    [ProjectID] UNIQUEIDENTIFIER NOT NULL,
    [DefaultComponentID] UNIQUEIDENTIFIER NOT NULL,
    CONSTRAINT [PK_dbo.ProjectDefaultComponent] PRIMARY KEY CLUSTERED ([ProjectID])
)
GO

CREATE TABLE [dbo].[ProjectDefaultMIQSpecification] (
    [ProjectID] UNIQUEIDENTIFIER NOT NULL,
    [DefaultMIQSpecificationID] UNIQUEIDENTIFIER NOT NULL,
    [Project_ProjectID] UNIQUEIDENTIFIER NULL,
    CONSTRAINT [PK_dbo.ProjectDefaultMIQSpecification] PRIMARY KEY CLUSTERED ([ProjectID])
)
GO

CREATE TABLE [dbo].[ProjectDefaultTagName] (
    [ProjectDefaultTagNameID] UNIQUEIDENTIFIER NOT NULL,
    [DefaultTagFieldID] INT NOT NULL,
    [ProjectID] UNIQUEIDENTIFIER NOT NULL,
    [DefaultTagFormat] VARCHAR(200) NULL,
    CONSTRAINT [PK_dbo.ProjectDefaultTagName] PRIMARY KEY CLUSTERED ([ProjectDefaultTagNameID])
)
GO

CREATE TABLE [dbo].[ProjectOwner] (
    [ProjectID] UNIQUEIDENTIFIER NOT NULL,
    [UserID] UNIQUEIDENTIFIER NOT NULL,
    [ServerRevision] UNIQUEIDENTIFIER NULL,
    [ServerRevisionDate] DATETIME NULL,
    [HashValue] BINARY(128) NULL,
    [ClientRevision] UNIQUEIDENTIFIER NULL,
    [ClientLastSynchronizedDate] DATETIME NULL,
    [IsDeactivated] BIT NULL,
    CONSTRAINT [PK_dbo.ProjectOwner] PRIMARY KEY CLUSTERED ([ProjectID])
)
GO

CREATE TABLE [dbo].[ReportTemplate] (
    [TemplateID] INT IDENTITY(1,1) NOT NULL,
    [TemplateName] NVARCHAR(50) NOT NULL,
    [TemplateData] NVARCHAR(MAX) NOT NULL,
    CONSTRAINT [PK_dbo.ReportTemplate] PRIMARY KEY CLUSTERED ([TemplateID])
)
GO

CREATE TABLE [dbo].[Segment] (
    [SegmentID] UNIQUEIDENTIFIER NOT NULL,
    [ConnectionID] UNIQUEIDENTIFIER NOT NULL,
    [NodeStartID] UNIQUEIDENTIFIER NOT NULL,
    [NodeEndID] UNIQUEIDENTIFIER NOT NULL,
    [SegmentName] NVARCHAR(50) NOT NULL,
    [PipeSizeID] UNIQUEIDENTIFIER NOT NULL,
    [PipeLength] FLOAT NOT NULL,
    [PipeTouchingInsulationTypeID] UNIQUEIDENTIFIER NOT NULL,
    [PipeTouchingInsulationDimensionID] UNIQUEIDENTIFIER NOT NULL,
    [NonPipeTouchingInsulationTypeID] UNIQUEIDENTIFIER NULL,
    [NonPipeTouchingInsulationDimensionID] UNIQUEIDENTIFIER NULL,
    [InsulationSizeID] INT NOT NULL,
    [WeatherBarrierID] INT NOT NULL,
    [CableID] INT NULL,
    [SafetyFactor] INT NULL,
    [Overvoltage] FLOAT NULL,
    [TerminationAllowance] FLOAT NULL,
    [MiscAllowance] FLOAT NULL,
    [AdditionalPowerRequired] INT NULL,
    [IsTemperatureSensingSegment] BIT NOT NULL,
    [IsCableUserSelected] BIT NOT NULL,
    [Module] NVARCHAR(50) NULL,
    [WorkPackage] NVARCHAR(50) NULL,
    [Area] NVARCHAR(MAX) NULL,
    [CustomerLineNumber] NVARCHAR(50) NULL,
    [TagNumber] NVARCHAR(50) NULL,
    [SegmentOrder] INT NOT NULL,
    [ExternalReferenceNumber] NVARCHAR(50) NULL,
    [DrawingNumber] NVARCHAR(50) NULL,
    [DrawingRevision] NVARCHAR(10) NULL,
    [DrawingSheet] INT NULL,
    [DrawingSheets] INT NULL,
    [CustomerDrawingNumber] NVARCHAR(50) NULL,
    [DrawingDataImported] DATETIME NULL,
    [PipeTypeID] UNIQUEIDENTIFIER NOT NULL,
    [SegmentComment] VARCHAR(MAX) NULL,
    [ConstructionAllowance] FLOAT NOT NULL,
    CONSTRAINT [PK_dbo.Segment] PRIMARY KEY CLUSTERED ([SegmentID])
)
GO

CREATE TABLE [dbo].[SegmentHeatSink] (
    [SegmentHeatSinkID] UNIQUEIDENTIFIER NOT NULL,
    [SegmentID] UNIQUEIDENTIFIER NOT NULL,
    [HeatSinkPipePropertyID] UNIQUEIDENTIFIER NOT NULL,
    [Quantity] INT NOT NULL,
    [SupportSpacing] FLOAT NULL,
    [AllocationMultiplier] DECIMAL(5, 4) NOT NULL,
    CONSTRAINT [PK_dbo.SegmentHeatSink] PRIMARY KEY CLUSTERED ([SegmentHeatSinkID])
)
GO

CREATE TABLE [dbo].[SegmentReference] (
    [SegmentReferenceID] UNIQUEIDENTIFIER NOT NULL,
    [SegmentID] UNIQUEIDENTIFIER NOT NULL,
    [ReferenceNumber] NVARCHAR(20) NOT NULL,
    CONSTRAINT [PK_dbo.SegmentReference] PRIMARY KEY CLUSTERED ([SegmentReferenceID])
)
GO

CREATE TABLE [dbo].[SelectableCatalogPart] (
    [SelectableCatalogPartID] UNIQUEIDENTIFIER NOT NULL,
    [CustomComponentDisplayName] NVARCHAR(50) NULL,
    [ComponentFieldID] INT NOT NULL,
    [ProjectID] UNIQUEIDENTIFIER NULL,
    [CatalogPartID] INT NULL,
    [CatalogNumber] VARCHAR(50) NULL,
    [PartNumber] VARCHAR(50) NULL,
    [Description] VARCHAR(500) NULL,
    [DescriptionShort] VARCHAR(500) NULL,
    CONSTRAINT [PK_dbo.SelectableCatalogPart] PRIMARY KEY CLUSTERED ([SelectableCatalogPartID])
)
GO

CREATE TABLE [dbo].[StandardInsulationDimension] (
    [StandardInsulationDimensionID] INT IDENTITY(1,1) NOT NULL,
    [NominalInsulationSize] FLOAT NOT NULL,
    [Thickness] FLOAT NOT NULL,
    [ActualInnerDiameter] FLOAT NOT NULL,
    [ActualOuterDiameter] FLOAT NOT NULL,
    [IsMetric] BIT NOT NULL,
    CONSTRAINT [PK_dbo.StandardInsulationDimension] PRIMARY KEY CLUSTERED ([StandardInsulationDimensionID])
)
GO

CREATE TABLE [dbo].[StandardPipeDiameter] (
    [StandardPipeDiameterID] INT IDENTITY(1,1) NOT NULL,
    [NominalPipeSize] FLOAT NOT NULL,
    [DN] INT NOT NULL,
    CONSTRAINT [PK_dbo.StandardPipeDiameter] PRIMARY KEY CLUSTERED ([StandardPipeDiameterID])
)
GO

CREATE TABLE [dbo].[STATICDATA_QCoefficients] (
    [ClassName] VARCHAR(25) NOT NULL,
    [FieldName] VARCHAR(40) NOT NULL,
    [ArrayPosition] INT NOT NULL,
    [coef1] FLOAT NOT NULL,
    [coef2] FLOAT NOT NULL,
    [coef3] FLOAT NOT NULL,
    [coef4] FLOAT NOT NULL,
    [coef5] FLOAT NOT NULL,
    [coef6] FLOAT NOT NULL,
    [coef7] FLOAT NOT NULL,
    CONSTRAINT [PK_dbo.STATICDATA_QCoefficients] PRIMARY KEY CLUSTERED ([ClassName], [FieldName], [ArrayPosition])
)
GO

CREATE TABLE [dbo].[STATICDATA_SeriesCableCategory] (
    [ArrayPosition] INT NOT NULL,
    [cable_num_start] INT NOT NULL,
    [cable_num_end] INT NOT NULL,
    [actual_channel_height] FLOAT NOT NULL,
    [spiral_channel_height] FLOAT NOT NULL,
    [hazardous_temp_limit] FLOAT NOT NULL,
    [cable_cover] INT NOT NULL,
    [max_conductor_temp] FLOAT NOT NULL,
    [max_sheath_temp] FLOAT NOT NULL,
    [op_amps_limit] FLOAT NOT NULL,
    [startup_amps_limit] FLOAT NOT NULL,
    CONSTRAINT [PK_dbo.STATICDATA_SeriesCableCategory] PRIMARY KEY CLUSTERED ([ArrayPosition])
)
GO

CREATE TABLE [dbo].[STATICDATA_VCorCoefficients] (
    [ClassName] VARCHAR(25) NOT NULL,
    [FieldName] VARCHAR(40) NOT NULL,
    [ArrayPosition] INT NOT NULL,
    [coef1] FLOAT NOT NULL,
    [coef2] FLOAT NOT NULL,
    [coef3] FLOAT NOT NULL,
    [coef4] FLOAT NOT NULL,
    [coef5] FLOAT NOT NULL,
    CONSTRAINT [PK_dbo.STATICDATA_VCorCoefficients] PRIMARY KEY CLUSTERED ([ClassName], [FieldName], [ArrayPosition])
)
GO

CREATE TABLE [dbo].[TagLayer] (
    [ID] INT IDENTITY(1,1) NOT NULL,
    [Name] NVARCHAR(50) NOT NULL,
    [LayerNumber] INT NOT NULL,
    [DisplayOrdinal] INT NULL,
    [IsActive] BIT NOT NULL,
    [CreatedOn] DATETIME NOT NULL,
    [CreatedBy] NVARCHAR(40) NOT NULL,
    [UpdatedOn] DATETIME NULL,
    [UpdatedBy] NVARCHAR(40) NULL,
    CONSTRAINT [PK_dbo.TagLayer] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[TagTemplateLabel] (
    [ID] INT IDENTITY(1,1) NOT NULL,
    [LabelNumber] INT NOT NULL,
    [LabelName] NVARCHAR(256) NOT NULL,
    [LabelText] NVARCHAR(256) NOT NULL,
    [DisplayOrdinal] INT NULL,
    [TagLayerID] INT NOT NULL,
    [IsSequencial] BIT NOT NULL,
    [IsActive] BIT NOT NULL,
    [CreatedOn] DATETIME NOT NULL,
    [CreatedBy] NVARCHAR(40) NOT NULL,
    [UpdatedOn] DATETIME NULL,
    [UpdatedBy] NVARCHAR(40) NULL,
    CONSTRAINT [PK_dbo.TagTemplateLabel] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [dbo].[TClass] (
    [TClassID] INT IDENTITY(1,1) NOT NULL,
    [TClassName] NVARCHAR(50) NOT NULL,
    [AutoIgnitionTempF] INT NOT NULL,
    CONSTRAINT [PK_dbo.TClass] PRIMARY KEY CLUSTERED ([TClassID])
)
GO

CREATE TABLE [dbo].[TClassCompatibility] (
    [TClassCompatibilityID] INT IDENTITY(1,1) NOT NULL,
    [TClassID] INT NOT NULL,
    [ElectricalStandardsClassID] INT NOT NULL,
    CONSTRAINT [PK_dbo.TClassCompatibility] PRIMARY KEY CLUSTERED ([TClassCompatibilityID])
)
GO

CREATE TABLE [dbo].[TemperatureControlType] (
    [TemperatureControlTypeID] INT IDENTITY(1,1) NOT NULL,
    [TemperatureControlTypeName] NVARCHAR(100) NOT NULL,
    [SortOrder] INT NULL,
    CONSTRAINT [PK_dbo.TemperatureControlType] PRIMARY KEY CLUSTERED ([TemperatureControlTypeID])
)
GO

CREATE TABLE [dbo].[Unit] (
    [UnitID] INT NOT NULL,
    [PipeMetric] BIT NOT NULL,
    [InsulationMetric] BIT NOT NULL,
    [TemperatureMetric] BIT NOT NULL,
    [GeneralMetric] BIT NOT NULL,
    CONSTRAINT [PK_dbo.Unit] PRIMARY KEY CLUSTERED ([UnitID])
)
GO

CREATE TABLE [dbo].[User] (
    [UserID] UNIQUEIDENTIFIER NOT NULL CONSTRAINT [DF_User_UserID] DEFAULT (newid()),
    [Username] NVARCHAR(128) NOT NULL,
    [DisplayName] NVARCHAR(128) NOT NULL,
    [CreatedDate] DATETIME NOT NULL,
    [LastActivityDate] DATETIME NOT NULL,
    [WindowsUserSecurityIdentifier] VARCHAR(128) NOT NULL,
    CONSTRAINT [PK_dbo.User] PRIMARY KEY CLUSTERED ([UserID])
)
GO

CREATE TABLE [dbo].[UserSettingDefaultPaperType] (
    [UserSettingDefaultPaperTypeID] INT NOT NULL,
    [UserSettingDefaultPaperTypeName] VARCHAR(50) NOT NULL,
    CONSTRAINT [PK_dbo.UserSettingDefaultPaperType] PRIMARY KEY CLUSTERED ([UserSettingDefaultPaperTypeID])
)
GO

CREATE TABLE [dbo].[UserSettings] (
    [UserSettingsID] INT IDENTITY(1,1) NOT NULL,
    [Username] NVARCHAR(50) NULL,
    [DefaultUnitID] INT NULL,
    [VisiTraceDefaultFilename] NVARCHAR(512) NULL,
    [DefaultElectricalStandardsAgencyId] INT NULL,
    [UserSettingDefaultPaperTypeID] INT NOT NULL,
    CONSTRAINT [PK_dbo.UserSettings] PRIMARY KEY CLUSTERED ([UserSettingsID])
)
GO

CREATE TABLE [dbo].[Version] (
    [VersionID] INT IDENTITY(1,1) NOT NULL,
    [MajorNumber] INT NOT NULL,
    [MinorNumber] INT NOT NULL,
    [BuildNumber] INT NOT NULL,
    [RevisionNumber] INT NOT NULL,
    [Description] VARCHAR(200) NOT NULL,
    [ReleaseDate] DATETIME NOT NULL,
    [InstallDate] DATETIME NULL,
    CONSTRAINT [PK_dbo.Version] PRIMARY KEY CLUSTERED ([VersionID])
)
GO

CREATE TABLE [dbo].[WeatherBarrier] (
    [WeatherBarrierID] INT IDENTITY(1,1) NOT NULL,
    [WeatherBarrierName] NVARCHAR(100) NOT NULL,
    [Emissivity] FLOAT NOT NULL,
    CONSTRAINT [PK_dbo.WeatherBarrier] PRIMARY KEY CLUSTERED ([WeatherBarrierID])
)
GO

CREATE TABLE [Report].[MIQColdLeadGauge] (
    [ID] INT IDENTITY(1,1) NOT NULL,
    [Gauge] NVARCHAR(50) NOT NULL,
    CONSTRAINT [PK_Report.MIQColdLeadGauge] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [Report].[MIQColdLeadGlandConnectorUnitDesignFittingSize] (
    [ID] UNIQUEIDENTIFIER NOT NULL,
    [UnitTypeID] INT NOT NULL,
    [DesignTypeID] INT NOT NULL,
    [ColdLeadGaugeID] INT NOT NULL,
    [FittingSizeID] INT NOT NULL,
    [Description] NVARCHAR(200) NULL,
    CONSTRAINT [PK_Report.MIQColdLeadGlandConnectorUnitDesignFittingSize] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [Report].[MIQDesignType] (
    [ID] INT IDENTITY(1,1) NOT NULL,
    [DesignType] NVARCHAR(10) NOT NULL,
    [Description] NVARCHAR(200) NULL,
    CONSTRAINT [PK_Report.MIQDesignType] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [Report].[MIQFittingSize] (
    [ID] INT IDENTITY(1,1) NOT NULL,
    [UnitTypeID] INT NOT NULL,
    [Size] NVARCHAR(50) NOT NULL,
    [Description] NVARCHAR(200) NULL,
    CONSTRAINT [PK_Report.MIQFittingSize] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [Report].[MIQReportMarkingDescription] (
    [ID] UNIQUEIDENTIFIER NOT NULL,
    [AgencyTypeID] INT NOT NULL,
    [ClassTypeID] INT NOT NULL,
    [DivisionTypeID] INT NOT NULL,
    [ZoneTypeID] INT NOT NULL,
    [GroupTypeID] INT NOT NULL,
    [MarkingDescription] NVARCHAR(200) NOT NULL,
    CONSTRAINT [PK_Report.MIQReportMarkingDescription] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [Report].[MIQUnitType] (
    [ID] INT IDENTITY(1,1) NOT NULL,
    [UnitCode] NVARCHAR(50) NOT NULL,
    [UnitName] NVARCHAR(100) NOT NULL,
    [IsMetric] BIT NULL,
    CONSTRAINT [PK_Report.MIQUnitType] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [Report].[StandardsAgency] (
    [ID] INT IDENTITY(1,1) NOT NULL,
    [Agency] NVARCHAR(100) NULL,
    [Description] NVARCHAR(200) NULL,
    [ElectricalStandardsAgencyID] INT NULL,
    [UnitTypeID] INT NOT NULL,
    [AgencyTypeID] INT NOT NULL,
    CONSTRAINT [PK_Report.StandardsAgency] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [Report].[StandardsAgencyType] (
    [ID] INT IDENTITY(1,1) NOT NULL,
    [Code] NVARCHAR(10) NOT NULL,
    [Name] NVARCHAR(50) NOT NULL,
    CONSTRAINT [PK_Report.StandardsAgencyType] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [Report].[StandardsClass] (
    [ID] UNIQUEIDENTIFIER NOT NULL,
    [Class] NVARCHAR(100) NULL,
    [ClassTypeID] INT NOT NULL,
    [ElectricalStandardsClassID] INT NULL,
    [Description] NVARCHAR(200) NULL,
    CONSTRAINT [PK_Report.StandardsClass] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [Report].[StandardsClassType] (
    [ID] INT IDENTITY(1,1) NOT NULL,
    [Code] NVARCHAR(10) NOT NULL,
    [Name] NVARCHAR(50) NOT NULL,
    [ClassNumber] INT NULL,
    CONSTRAINT [PK_Report.StandardsClassType] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [Report].[StandardsDivision] (
    [ID] UNIQUEIDENTIFIER NOT NULL,
    [Division] NVARCHAR(100) NULL,
    [DivisionTypeID] INT NOT NULL,
    [ElectricalStandardsDivisionOrZoneID] INT NULL,
    [Description] NVARCHAR(200) NULL,
    [AgencyTypeID] INT NOT NULL,
    CONSTRAINT [PK_Report.StandardsDivision] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [Report].[StandardsDivisionType] (
    [ID] INT IDENTITY(1,1) NOT NULL,
    [Code] NVARCHAR(10) NOT NULL,
    [Name] NVARCHAR(50) NOT NULL,
    [DivisionNumber] INT NULL,
    CONSTRAINT [PK_Report.StandardsDivisionType] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [Report].[StandardsGroupClassZone] (
    [ID] UNIQUEIDENTIFIER NOT NULL,
    [Group] NVARCHAR(100) NULL,
    [GroupTypeID] INT NOT NULL,
    [ElectricalStandardsGroupID] INT NULL,
    [Description] NVARCHAR(200) NULL,
    [AgencyTypeID] INT NOT NULL,
    [ClassTypeID] INT NULL,
    [ZoneTypeID] INT NULL,
    CONSTRAINT [PK_Report.StandardsGroupClassZone] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [Report].[StandardsGroupType] (
    [ID] INT IDENTITY(1,1) NOT NULL,
    [Code] NVARCHAR(10) NOT NULL,
    [Name] NVARCHAR(50) NOT NULL,
    CONSTRAINT [PK_Report.StandardsGroupType] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [Report].[StandardsZone] (
    [ID] UNIQUEIDENTIFIER NOT NULL,
    [Zone] NVARCHAR(100) NULL,
    [ZoneTypeID] INT NOT NULL,
    [ElectricalStandardsDivisionOrZoneID] INT NULL,
    [Description] NVARCHAR(200) NULL,
    CONSTRAINT [PK_Report.StandardsZone] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [Report].[StandardsZoneClass] (
    [ID] UNIQUEIDENTIFIER NOT NULL,
    [Zone] NVARCHAR(100) NULL,
    [ZoneTypeID] INT NOT NULL,
    [ElectricalStandardsDivisionOrZoneID] INT NULL,
    [Description] NVARCHAR(200) NULL,
    [AgencyTypeID] INT NOT NULL,
    CONSTRAINT [PK_Report.StandardsZoneClass] PRIMARY KEY CLUSTERED ([ID])
)
GO

CREATE TABLE [Report].[StandardsZoneType] (
    [ID] INT IDENTITY(1,1) NOT NULL,
    [Code] NVARCHAR(10) NOT NULL,
    [Name] NVARCHAR(50) NOT NULL,
    [ZoneNumber] INT NULL,
    CONSTRAINT [PK_Report.StandardsZoneType] PRIMARY KEY CLUSTERED ([ID])
)
GO

/* HTSX temperature limits (019 HtsxRepository), read for a cable family named HTSX. */
CREATE TABLE [dbo].[AreaCategory] (
    [AreaCategoryID] INT IDENTITY(1,1) NOT NULL,
    [AreaCategoryName] NVARCHAR(100) NOT NULL,
    CONSTRAINT [PK_dbo.AreaCategory] PRIMARY KEY CLUSTERED ([AreaCategoryID])
)
GO

CREATE TABLE [dbo].[AreaClassificationType] (
    [AreaClassificationTypeID] INT IDENTITY(1,1) NOT NULL,
    [AreaClassificationTypeName] NVARCHAR(100) NOT NULL,
    CONSTRAINT [PK_dbo.AreaClassificationType] PRIMARY KEY CLUSTERED ([AreaClassificationTypeID])
)
GO

CREATE TABLE [dbo].[HtsxTemperatureControlImport] (
    [HtsxTemperatureControlImportID] INT IDENTITY(1,1) NOT NULL,
    [HtsxTemperatureControlID] UNIQUEIDENTIFIER NULL,
    [ElectricalStandardsAgencyID] INT NOT NULL,
    [AreaClassificationTypeID] INT NULL,
    [AreaCategoryID] INT NULL,
    [AreaCategoryTypeID] INT NULL,
    [MeasurementTypeID] INT NULL,
    [PowerModeID] INT NULL,
    [Class] NVARCHAR(50) NULL,
    [Division] NVARCHAR(50) NULL,
    [Zone] NVARCHAR(50) NULL,
    [MaxVoltage] INT NULL,
    [MaintenanceTemperature] INT NULL,
    [MaxExposure] INT NULL,
    [IntermittentExposure] INT NULL,
    [UnitType] NVARCHAR(10) NULL,
    [PowerMode] NVARCHAR(50) NULL,
    CONSTRAINT [PK_dbo.HtsxTemperatureControlImport] PRIMARY KEY CLUSTERED ([HtsxTemperatureControlImportID])
)
GO

/* Indexes on the foreign key columns. */
CREATE NONCLUSTERED INDEX [IX_ComponentFieldID] ON [dbo].[AvailableComponent] ([ComponentFieldID])
CREATE NONCLUSTERED INDEX [IX_ProjectID] ON [dbo].[AvailableComponent] ([ProjectID])
CREATE NONCLUSTERED INDEX [IX_SelectableCatalogPartID] ON [dbo].[AvailableComponent] ([SelectableCatalogPartID])
CREATE NONCLUSTERED INDEX [IX_ProjectID] ON [dbo].[BillOfMaterialsCustomEntry] ([ProjectID])
CREATE NONCLUSTERED INDEX [IX_SegmentID] ON [dbo].[BillOfMaterialsEntry] ([SegmentID])
CREATE NONCLUSTERED INDEX [IX_ExternalLoadCircuitID] ON [dbo].[BillOfMaterialsExternalLoadEntry] ([ExternalLoadCircuitID])
CREATE NONCLUSTERED INDEX [IX_SegmentID] ON [dbo].[BillOfMaterialsSpecialEntry] ([SegmentID])
CREATE NONCLUSTERED INDEX [IX_BreakerPhaseTypeID] ON [dbo].[Breaker] ([BreakerPhaseTypeID])
CREATE NONCLUSTERED INDEX [IX_PanelID] ON [dbo].[Breaker] ([PanelID])
CREATE NONCLUSTERED INDEX [IX_CableFamilyID] ON [dbo].[Cable] ([CableFamilyID])
CREATE NONCLUSTERED INDEX [IX_CableID] ON [dbo].[CableCoefficient] ([CableID])
CREATE NONCLUSTERED INDEX [IX_CoefficientTypeID] ON [dbo].[CableCoefficient] ([CoefficientTypeID])
CREATE NONCLUSTERED INDEX [IX_CableFamilyID] ON [dbo].[CableFamilyCertification] ([CableFamilyID])
CREATE NONCLUSTERED INDEX [IX_CableFamilyCertificationID] ON [dbo].[CableFamilyCertificationCompatibility] ([CableFamilyCertificationID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsClassID] ON [dbo].[CableFamilyCertificationCompatibility] ([ElectricalStandardsClassID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsDivisionOrZoneID] ON [dbo].[CableFamilyCertificationCompatibility] ([ElectricalStandardsDivisionOrZoneID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsGroupID] ON [dbo].[CableFamilyCertificationCompatibility] ([ElectricalStandardsGroupID])
CREATE NONCLUSTERED INDEX [IX_CableFamilyCertificationID] ON [dbo].[CablePart] ([CableFamilyCertificationID])
CREATE NONCLUSTERED INDEX [IX_CableID] ON [dbo].[CablePart] ([CableID])
CREATE NONCLUSTERED INDEX [IX_CablePartID] ON [dbo].[CablePartTClassCompatibility] ([CablePartID])
CREATE NONCLUSTERED INDEX [IX_TClassCompatibilityID] ON [dbo].[CablePartTClassCompatibility] ([TClassCompatibilityID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartImageID] ON [dbo].[CatalogPart] ([CatalogPartImageID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartTypeID] ON [dbo].[CatalogPart] ([CatalogPartTypeID])
CREATE NONCLUSTERED INDEX [IX_CableFamilyID] ON [dbo].[CatalogPartCableFamilyCompatibility] ([CableFamilyID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartID] ON [dbo].[CatalogPartCableFamilyCompatibility] ([CatalogPartID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartID] ON [dbo].[CatalogPartCertificationCompatibility] ([CatalogPartID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsClassID] ON [dbo].[CatalogPartCertificationCompatibility] ([ElectricalStandardsClassID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsDivisionOrZoneID] ON [dbo].[CatalogPartCertificationCompatibility] ([ElectricalStandardsDivisionOrZoneID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsGroupID] ON [dbo].[CatalogPartCertificationCompatibility] ([ElectricalStandardsGroupID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartLocalControlID] ON [dbo].[CatalogPartControlMaxAmbientSwitchRating] ([CatalogPartLocalControlID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartLocalControlID] ON [dbo].[CatalogPartControlSwitchRating] ([CatalogPartLocalControlID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartID] ON [dbo].[CatalogPartLocalControl] ([CatalogPartID])
CREATE NONCLUSTERED INDEX [IX_LocalControlGroupID] ON [dbo].[CatalogPartLocalControl] ([LocalControlGroupID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartImageID] ON [dbo].[CatalogPartLocalControlGroup] ([CatalogPartImageID])
CREATE NONCLUSTERED INDEX [IX_ControlSwitchTypeID] ON [dbo].[CatalogPartLocalControlGroup] ([ControlSwitchTypeID])
CREATE NONCLUSTERED INDEX [IX_ControlTypeID] ON [dbo].[CatalogPartLocalControlGroup] ([ControlTypeID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartID] ON [dbo].[CatalogPartSensor] ([CatalogPartID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartLocalControlGroupID] ON [dbo].[CatalogPartSensorCompatibility] ([CatalogPartLocalControlGroupID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartSensorID] ON [dbo].[CatalogPartSensorCompatibility] ([CatalogPartSensorID])
CREATE NONCLUSTERED INDEX [IX_AnalysisTypeID] ON [dbo].[Circuit] ([AnalysisTypeID])
CREATE NONCLUSTERED INDEX [IX_CircuitBreakerTypeID] ON [dbo].[Circuit] ([CircuitBreakerTypeID])
CREATE NONCLUSTERED INDEX [IX_CircuitConfigurationID] ON [dbo].[Circuit] ([CircuitConfigurationID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsClassID] ON [dbo].[Circuit] ([ElectricalStandardsClassID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsDivisionOrZoneID] ON [dbo].[Circuit] ([ElectricalStandardsDivisionOrZoneID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsGroupID] ON [dbo].[Circuit] ([ElectricalStandardsGroupID])
CREATE NONCLUSTERED INDEX [IX_ParentCircuitID] ON [dbo].[Circuit] ([ParentCircuitID])
CREATE NONCLUSTERED INDEX [IX_ProcessFluidID] ON [dbo].[Circuit] ([ProcessFluidID])
CREATE NONCLUSTERED INDEX [IX_ProjectID] ON [dbo].[Circuit] ([ProjectID])
CREATE NONCLUSTERED INDEX [IX_TClassID] ON [dbo].[Circuit] ([TClassID])
CREATE NONCLUSTERED INDEX [IX_TemperatureControlTypeID] ON [dbo].[Circuit] ([TemperatureControlTypeID])
CREATE NONCLUSTERED INDEX [IX_CircuitEquipmentCoordinatesTypeID] ON [dbo].[CircuitEquipmentCoordinates] ([CircuitEquipmentCoordinatesTypeID])
CREATE NONCLUSTERED INDEX [IX_CircuitID] ON [dbo].[CircuitEquipmentCoordinates] ([CircuitID])
CREATE NONCLUSTERED INDEX [IX_CircuitID] ON [dbo].[CircuitOwner] ([CircuitID])
CREATE NONCLUSTERED INDEX [IX_UserID] ON [dbo].[CircuitOwner] ([UserID])
CREATE NONCLUSTERED INDEX [IX_CircuitID] ON [dbo].[CircuitReference] ([CircuitID])
CREATE NONCLUSTERED INDEX [IX_CircuitID] ON [dbo].[CircuitReferenceDrawing] ([CircuitID])
CREATE NONCLUSTERED INDEX [IX_CircuitReferenceDrawingTypeID] ON [dbo].[CircuitReferenceDrawing] ([CircuitReferenceDrawingTypeID])
CREATE NONCLUSTERED INDEX [IX_ProjectID] ON [dbo].[CircuitReferenceDrawing] ([ProjectID])
CREATE NONCLUSTERED INDEX [IX_CableFamilyID] ON [dbo].[Compatibility] ([CableFamilyID])
CREATE NONCLUSTERED INDEX [IX_CompatibilityEntryID] ON [dbo].[Compatibility] ([CompatibilityEntryID])
CREATE NONCLUSTERED INDEX [IX_CompatibilityTypeID] ON [dbo].[Compatibility] ([CompatibilityTypeID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsAgencyID] ON [dbo].[Compatibility] ([ElectricalStandardsAgencyID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsDivisionOrZoneSetID] ON [dbo].[Compatibility] ([ElectricalStandardsDivisionOrZoneSetID])
CREATE NONCLUSTERED INDEX [IX_TemperatureControlTypeID] ON [dbo].[Compatibility] ([TemperatureControlTypeID])
CREATE NONCLUSTERED INDEX [IX_CableID] ON [dbo].[CompatibilityCableSelectEntry] ([CableID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartID] ON [dbo].[CompatibilityCableSelectEntry] ([CatalogPartID])
CREATE NONCLUSTERED INDEX [IX_CompatibilityEntryID] ON [dbo].[CompatibilityCableSelectEntry] ([CompatibilityEntryID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartID] ON [dbo].[CompatibilityCatalogPartEntry] ([CatalogPartID])
CREATE NONCLUSTERED INDEX [IX_CompatibilityEntryID] ON [dbo].[CompatibilityCatalogPartEntry] ([CompatibilityEntryID])
CREATE NONCLUSTERED INDEX [IX_EntryTypeID] ON [dbo].[CompatibilityEntry] ([EntryTypeID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartLocalControlGroupID] ON [dbo].[CompatibilityLocalControlGroupEntry] ([CatalogPartLocalControlGroupID])
CREATE NONCLUSTERED INDEX [IX_CompatibilityEntryID] ON [dbo].[CompatibilityLocalControlGroupEntry] ([CompatibilityEntryID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartID] ON [dbo].[CompatibilityVoltageSelectEntry] ([CatalogPartID])
CREATE NONCLUSTERED INDEX [IX_CompatibilityEntryID] ON [dbo].[CompatibilityVoltageSelectEntry] ([CompatibilityEntryID])
CREATE NONCLUSTERED INDEX [IX_CompatibilityEntryID] ON [dbo].[Component] ([CompatibilityEntryID])
CREATE NONCLUSTERED INDEX [IX_ComponentTypeID] ON [dbo].[Component] ([ComponentTypeID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartID] ON [dbo].[ComponentCatalogPart] ([CatalogPartID])
CREATE NONCLUSTERED INDEX [IX_ComponentID] ON [dbo].[ComponentCatalogPart] ([ComponentID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartControlTypeID] ON [dbo].[ComponentControlTypeSelection] ([CatalogPartControlTypeID])
CREATE NONCLUSTERED INDEX [IX_CableFamilyID] ON [dbo].[Connection] ([CableFamilyID])
CREATE NONCLUSTERED INDEX [IX_ChemicalExposureID] ON [dbo].[Connection] ([ChemicalExposureID])
CREATE NONCLUSTERED INDEX [IX_CircuitID] ON [dbo].[Connection] ([CircuitID])
CREATE NONCLUSTERED INDEX [IX_InstallationMethodID] ON [dbo].[Connection] ([InstallationMethodID])
CREATE NONCLUSTERED INDEX [IX_ConnectionID] ON [dbo].[ConnectionComponent] ([ConnectionID])
CREATE NONCLUSTERED INDEX [IX_DesignControllerSelectionResultID] ON [dbo].[ConnectionComponent] ([DesignControllerSelectionResultID])
CREATE NONCLUSTERED INDEX [IX_EndComponentCatalogPartID] ON [dbo].[ConnectionComponent] ([EndComponentCatalogPartID])
CREATE NONCLUSTERED INDEX [IX_LocalControlID] ON [dbo].[ConnectionComponent] ([LocalControlID])
CREATE NONCLUSTERED INDEX [IX_LocalControlTypeSelectionID] ON [dbo].[ConnectionComponent] ([LocalControlTypeSelectionID])
CREATE NONCLUSTERED INDEX [IX_PowerComponentCatalogPartID] ON [dbo].[ConnectionComponent] ([PowerComponentCatalogPartID])
CREATE NONCLUSTERED INDEX [IX_SensorID] ON [dbo].[ConnectionComponent] ([SensorID])
CREATE NONCLUSTERED INDEX [IX_SpliceComponentCatalogPartID] ON [dbo].[ConnectionComponent] ([SpliceComponentCatalogPartID])
CREATE NONCLUSTERED INDEX [IX_TeeComponentCatalogPartID] ON [dbo].[ConnectionComponent] ([TeeComponentCatalogPartID])
CREATE NONCLUSTERED INDEX [IX_ComponentTypeID] ON [dbo].[ConnectionComponentTag] ([ComponentTypeID])
CREATE NONCLUSTERED INDEX [IX_ConnectionComponentID] ON [dbo].[ConnectionComponentTag] ([ConnectionComponentID])
CREATE NONCLUSTERED INDEX [IX_ConnectionID] ON [dbo].[ConnectionDefaultComponent] ([ConnectionID])
CREATE NONCLUSTERED INDEX [IX_DefaultComponentID] ON [dbo].[ConnectionDefaultComponent] ([DefaultComponentID])
CREATE NONCLUSTERED INDEX [IX_Connection_ConnectionID] ON [dbo].[ConnectionDefaultMIQSpecification] ([Connection_ConnectionID])
CREATE NONCLUSTERED INDEX [IX_DefaultMIQSpecificationID] ON [dbo].[ConnectionDefaultMIQSpecification] ([DefaultMIQSpecificationID])
CREATE NONCLUSTERED INDEX [IX_ConnectionID] ON [dbo].[ConnectionMIQSpecification] ([ConnectionID])
CREATE NONCLUSTERED INDEX [IX_MIQColdLeadSizeID] ON [dbo].[ConnectionMIQSpecification] ([MIQColdLeadSizeID])
CREATE NONCLUSTERED INDEX [IX_MIQMethodOfProtectionID] ON [dbo].[ConnectionMIQSpecification] ([MIQMethodOfProtectionID])
CREATE NONCLUSTERED INDEX [IX_MIQQuickDisconnectID] ON [dbo].[ConnectionMIQSpecification] ([MIQQuickDisconnectID])
CREATE NONCLUSTERED INDEX [IX_ConnectionID] ON [dbo].[ConnectionMIQUsageMarking] ([ConnectionID])
CREATE NONCLUSTERED INDEX [IX_MIQUsageMarkingID] ON [dbo].[ConnectionMIQUsageMarking] ([MIQUsageMarkingID])
CREATE NONCLUSTERED INDEX [IX_EndComponentCatalogPartID] ON [dbo].[DefaultComponent] ([EndComponentCatalogPartID])
CREATE NONCLUSTERED INDEX [IX_LocalControlID] ON [dbo].[DefaultComponent] ([LocalControlID])
CREATE NONCLUSTERED INDEX [IX_LocalControlTypeSelectionID] ON [dbo].[DefaultComponent] ([LocalControlTypeSelectionID])
CREATE NONCLUSTERED INDEX [IX_PowerComponentCatalogPartID] ON [dbo].[DefaultComponent] ([PowerComponentCatalogPartID])
CREATE NONCLUSTERED INDEX [IX_SensorID] ON [dbo].[DefaultComponent] ([SensorID])
CREATE NONCLUSTERED INDEX [IX_SpliceComponentCatalogPartID] ON [dbo].[DefaultComponent] ([SpliceComponentCatalogPartID])
CREATE NONCLUSTERED INDEX [IX_TeeComponentCatalogPartID] ON [dbo].[DefaultComponent] ([TeeComponentCatalogPartID])
CREATE NONCLUSTERED INDEX [IX_DefaultMIQSpecificationID] ON [dbo].[DefaultMIQSpecification] ([DefaultMIQSpecificationID])
CREATE NONCLUSTERED INDEX [IX_MIQColdLeadSizeID] ON [dbo].[DefaultMIQSpecification] ([MIQColdLeadSizeID])
CREATE NONCLUSTERED INDEX [IX_MIQMethodOfProtectionID] ON [dbo].[DefaultMIQSpecification] ([MIQMethodOfProtectionID])
CREATE NONCLUSTERED INDEX [IX_MIQQuickDisconnectID] ON [dbo].[DefaultMIQSpecification] ([MIQQuickDisconnectID])
CREATE NONCLUSTERED INDEX [IX_CircuitID] ON [dbo].[DesignCircuit] ([CircuitID])
CREATE NONCLUSTERED INDEX [IX_DesignErrorID] ON [dbo].[DesignCircuit] ([DesignErrorID])
CREATE NONCLUSTERED INDEX [IX_DesignExceptionLogEntryID] ON [dbo].[DesignCircuit] ([DesignExceptionLogEntryID])
CREATE NONCLUSTERED INDEX [IX_DesignStatusID] ON [dbo].[DesignCircuit] ([DesignStatusID])
CREATE NONCLUSTERED INDEX [IX_BreakerID] ON [dbo].[DesignCircuitBreaker] ([BreakerID])
CREATE NONCLUSTERED INDEX [IX_DesignCircuitID] ON [dbo].[DesignCircuitBreaker] ([DesignCircuitID])
CREATE NONCLUSTERED INDEX [IX_ConnectionID] ON [dbo].[DesignConnection] ([ConnectionID])
CREATE NONCLUSTERED INDEX [IX_DesignErrorID] ON [dbo].[DesignConnection] ([DesignErrorID])
CREATE NONCLUSTERED INDEX [IX_DesignErrorID] ON [dbo].[DesignErrorSuggestedSolutionEntry] ([DesignErrorID])
CREATE NONCLUSTERED INDEX [IX_DesignErrorSuggestedSolutionID] ON [dbo].[DesignErrorSuggestedSolutionEntry] ([DesignErrorSuggestedSolutionID])
CREATE NONCLUSTERED INDEX [IX_DesignConnectionID] ON [dbo].[DesignHeaterSet] ([DesignConnectionID])
CREATE NONCLUSTERED INDEX [IX_BreakerID] ON [dbo].[DesignHeaterSetBreaker] ([BreakerID])
CREATE NONCLUSTERED INDEX [IX_DesignHeaterSetID] ON [dbo].[DesignHeaterSetBreaker] ([DesignHeaterSetID])
CREATE NONCLUSTERED INDEX [IX_CableID] ON [dbo].[DesignMIQHeater] ([CableID])
CREATE NONCLUSTERED INDEX [IX_DesignHeaterSetID] ON [dbo].[DesignMIQHeater] ([DesignHeaterSetID])
CREATE NONCLUSTERED INDEX [IX_ChosenInsulationDimensionID] ON [dbo].[DesignSegment] ([ChosenInsulationDimensionID])
CREATE NONCLUSTERED INDEX [IX_DesignErrorID] ON [dbo].[DesignSegment] ([DesignErrorID])
CREATE NONCLUSTERED INDEX [IX_SegmentID] ON [dbo].[DesignSegment] ([SegmentID])
CREATE NONCLUSTERED INDEX [IX_SelectedCableID] ON [dbo].[DesignSegment] ([SelectedCableID])
CREATE NONCLUSTERED INDEX [IX_DesignSegmentID] ON [dbo].[DesignSegmentFormatArgument] ([DesignSegmentID])
CREATE NONCLUSTERED INDEX [IX_DesignHeaterSetID] ON [dbo].[DesignSegmentHeaterSet] ([DesignHeaterSetID])
CREATE NONCLUSTERED INDEX [IX_DesignSegmentID] ON [dbo].[DesignSegmentHeaterSet] ([DesignSegmentID])
CREATE NONCLUSTERED INDEX [IX_SegmentHeatSinkID] ON [dbo].[DesignSegmentHeatSink] ([SegmentHeatSinkID])
CREATE NONCLUSTERED INDEX [IX_DesignSegmentID] ON [dbo].[DesignSegmentHeatUpCoolDownPoint] ([DesignSegmentID])
CREATE NONCLUSTERED INDEX [IX_DesignMIQHeaterID] ON [dbo].[DesignSegmentMIQHeater] ([DesignMIQHeaterID])
CREATE NONCLUSTERED INDEX [IX_DesignSegmentID] ON [dbo].[DesignSegmentMIQHeater] ([DesignSegmentID])
CREATE NONCLUSTERED INDEX [IX_ClassificationTypeID] ON [dbo].[ElectricalStandardsAgency] ([ClassificationTypeID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsAgencyID] ON [dbo].[ElectricalStandardsClass] ([ElectricalStandardsAgencyID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsClassID] ON [dbo].[ElectricalStandardsDivisionOrZone] ([ElectricalStandardsClassID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsDivisionOrZoneSetID] ON [dbo].[ElectricalStandardsDivisionOrZone] ([ElectricalStandardsDivisionOrZoneSetID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsClassID] ON [dbo].[ElectricalStandardsGroup] ([ElectricalStandardsClassID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsClassID] ON [dbo].[ExternalLoadCircuit] ([ElectricalStandardsClassID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsDivisionOrZoneID] ON [dbo].[ExternalLoadCircuit] ([ElectricalStandardsDivisionOrZoneID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsGroupID] ON [dbo].[ExternalLoadCircuit] ([ElectricalStandardsGroupID])
CREATE NONCLUSTERED INDEX [IX_ProjectID] ON [dbo].[ExternalLoadCircuit] ([ProjectID])
CREATE NONCLUSTERED INDEX [IX_TClassID] ON [dbo].[ExternalLoadCircuit] ([TClassID])
CREATE NONCLUSTERED INDEX [IX_BreakerID] ON [dbo].[ExternalLoadCircuitBreaker] ([BreakerID])
CREATE NONCLUSTERED INDEX [IX_ExternalLoadCircuitID] ON [dbo].[ExternalLoadCircuitBreaker] ([ExternalLoadCircuitID])
CREATE NONCLUSTERED INDEX [IX_ExternalLoadCircuitID] ON [dbo].[ExternalLoadCircuitOwner] ([ExternalLoadCircuitID])
CREATE NONCLUSTERED INDEX [IX_UserID] ON [dbo].[ExternalLoadCircuitOwner] ([UserID])
CREATE NONCLUSTERED INDEX [IX_HeatSinkCableCalculationID] ON [dbo].[HeatSink] ([HeatSinkCableCalculationID])
CREATE NONCLUSTERED INDEX [IX_HeatSinkTypeID] ON [dbo].[HeatSink] ([HeatSinkTypeID])
CREATE NONCLUSTERED INDEX [IX_ProjectID] ON [dbo].[HeatSink] ([ProjectID])
CREATE NONCLUSTERED INDEX [IX_UnitID] ON [dbo].[HeatSink] ([UnitID])
CREATE NONCLUSTERED INDEX [IX_HeatSinkID] ON [dbo].[HeatSinkOwner] ([HeatSinkID])
CREATE NONCLUSTERED INDEX [IX_UserID] ON [dbo].[HeatSinkOwner] ([UserID])
CREATE NONCLUSTERED INDEX [IX_HeatSinkID] ON [dbo].[HeatSinkPipeProperty] ([HeatSinkID])
CREATE NONCLUSTERED INDEX [IX_InsulationTypeID] ON [dbo].[InsulationDimension] ([InsulationTypeID])
CREATE NONCLUSTERED INDEX [IX_InsulationTypeID] ON [dbo].[InsulationKValue] ([InsulationTypeID])
CREATE NONCLUSTERED INDEX [IX_ProjectID] ON [dbo].[InsulationType] ([ProjectID])
CREATE NONCLUSTERED INDEX [IX_UnitID] ON [dbo].[InsulationType] ([UnitID])
CREATE NONCLUSTERED INDEX [IX_InsulationTypeID] ON [dbo].[InsulationTypeOwner] ([InsulationTypeID])
CREATE NONCLUSTERED INDEX [IX_UserID] ON [dbo].[InsulationTypeOwner] ([UserID])
CREATE NONCLUSTERED INDEX [IX_LogEntryTypeID] ON [dbo].[LogEntry] ([LogEntryTypeID])
CREATE NONCLUSTERED INDEX [IX_CircuitID] ON [dbo].[MIQCircuitOverride] ([CircuitID])
CREATE NONCLUSTERED INDEX [IX_MIQColdLeadLengthID] ON [dbo].[MIQCircuitOverride] ([MIQColdLeadLengthID])
CREATE NONCLUSTERED INDEX [IX_MIQColdLeadSizeID] ON [dbo].[MIQCircuitOverride] ([MIQColdLeadSizeID])
CREATE NONCLUSTERED INDEX [IX_MIQQuickDisconnectID] ON [dbo].[MIQCircuitOverride] ([MIQQuickDisconnectID])
CREATE NONCLUSTERED INDEX [IX_NodeTypeID] ON [dbo].[Node] ([NodeTypeID])
CREATE NONCLUSTERED INDEX [IX_PanelControllerTypeID] ON [dbo].[Panel] ([PanelControllerTypeID])
CREATE NONCLUSTERED INDEX [IX_ProjectID] ON [dbo].[Panel] ([ProjectID])
CREATE NONCLUSTERED INDEX [IX_PanelID] ON [dbo].[PanelOwner] ([PanelID])
CREATE NONCLUSTERED INDEX [IX_UserID] ON [dbo].[PanelOwner] ([UserID])
CREATE NONCLUSTERED INDEX [IX_PipeTypeID] ON [dbo].[PipeSize] ([PipeTypeID])
CREATE NONCLUSTERED INDEX [IX_ProjectID] ON [dbo].[PipeType] ([ProjectID])
CREATE NONCLUSTERED INDEX [IX_UnitID] ON [dbo].[PipeType] ([UnitID])
CREATE NONCLUSTERED INDEX [IX_PipeTypeID] ON [dbo].[PipeTypeOwner] ([PipeTypeID])
CREATE NONCLUSTERED INDEX [IX_UserID] ON [dbo].[PipeTypeOwner] ([UserID])
CREATE NONCLUSTERED INDEX [IX_ProjectID] ON [dbo].[ProcessFluid] ([ProjectID])
CREATE NONCLUSTERED INDEX [IX_UnitID] ON [dbo].[ProcessFluid] ([UnitID])
CREATE NONCLUSTERED INDEX [IX_ProcessFluidID] ON [dbo].[ProcessFluidOwner] ([ProcessFluidID])
CREATE NONCLUSTERED INDEX [IX_UserID] ON [dbo].[ProcessFluidOwner] ([UserID])
CREATE NONCLUSTERED INDEX [IX_AluminumTapeID] ON [dbo].[Project] ([AluminumTapeID])
CREATE NONCLUSTERED INDEX [IX_CircumferentialFixingTapeID] ON [dbo].[Project] ([CircumferentialFixingTapeID])
CREATE NONCLUSTERED INDEX [IX_CultureID] ON [dbo].[Project] ([CultureID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsAgencyID] ON [dbo].[Project] ([ElectricalStandardsAgencyID])
CREATE NONCLUSTERED INDEX [IX_UnitID] ON [dbo].[Project] ([UnitID])
CREATE NONCLUSTERED INDEX [IX_ParentCatalogPartID] ON [dbo].[ProjectCatalogPartExtraRequirement] ([ParentCatalogPartID])
CREATE NONCLUSTERED INDEX [IX_ProjectID] ON [dbo].[ProjectCatalogPartExtraRequirement] ([ProjectID])
CREATE NONCLUSTERED INDEX [IX_RequiredCatalogPartID] ON [dbo].[ProjectCatalogPartExtraRequirement] ([RequiredCatalogPartID])
CREATE NONCLUSTERED INDEX [IX_DefaultComponentID] ON [dbo].[ProjectDefaultComponent] ([DefaultComponentID])
CREATE NONCLUSTERED INDEX [IX_ProjectID] ON [dbo].[ProjectDefaultComponent] ([ProjectID])
CREATE NONCLUSTERED INDEX [IX_DefaultMIQSpecificationID] ON [dbo].[ProjectDefaultMIQSpecification] ([DefaultMIQSpecificationID])
CREATE NONCLUSTERED INDEX [IX_Project_ProjectID] ON [dbo].[ProjectDefaultMIQSpecification] ([Project_ProjectID])
CREATE NONCLUSTERED INDEX [IX_DefaultTagFieldID] ON [dbo].[ProjectDefaultTagName] ([DefaultTagFieldID])
CREATE NONCLUSTERED INDEX [IX_ProjectID] ON [dbo].[ProjectDefaultTagName] ([ProjectID])
CREATE NONCLUSTERED INDEX [IX_ProjectID] ON [dbo].[ProjectOwner] ([ProjectID])
CREATE NONCLUSTERED INDEX [IX_UserID] ON [dbo].[ProjectOwner] ([UserID])
CREATE NONCLUSTERED INDEX [IX_CableID] ON [dbo].[Segment] ([CableID])
CREATE NONCLUSTERED INDEX [IX_ConnectionID] ON [dbo].[Segment] ([ConnectionID])
CREATE NONCLUSTERED INDEX [IX_InsulationSizeID] ON [dbo].[Segment] ([InsulationSizeID])
CREATE NONCLUSTERED INDEX [IX_NodeEndID] ON [dbo].[Segment] ([NodeEndID])
CREATE NONCLUSTERED INDEX [IX_NodeStartID] ON [dbo].[Segment] ([NodeStartID])
CREATE NONCLUSTERED INDEX [IX_NonPipeTouchingInsulationDimensionID] ON [dbo].[Segment] ([NonPipeTouchingInsulationDimensionID])
CREATE NONCLUSTERED INDEX [IX_NonPipeTouchingInsulationTypeID] ON [dbo].[Segment] ([NonPipeTouchingInsulationTypeID])
CREATE NONCLUSTERED INDEX [IX_PipeSizeID] ON [dbo].[Segment] ([PipeSizeID])
CREATE NONCLUSTERED INDEX [IX_PipeTouchingInsulationDimensionID] ON [dbo].[Segment] ([PipeTouchingInsulationDimensionID])
CREATE NONCLUSTERED INDEX [IX_PipeTouchingInsulationTypeID] ON [dbo].[Segment] ([PipeTouchingInsulationTypeID])
CREATE NONCLUSTERED INDEX [IX_PipeTypeID] ON [dbo].[Segment] ([PipeTypeID])
CREATE NONCLUSTERED INDEX [IX_WeatherBarrierID] ON [dbo].[Segment] ([WeatherBarrierID])
CREATE NONCLUSTERED INDEX [IX_HeatSinkPipePropertyID] ON [dbo].[SegmentHeatSink] ([HeatSinkPipePropertyID])
CREATE NONCLUSTERED INDEX [IX_SegmentID] ON [dbo].[SegmentHeatSink] ([SegmentID])
CREATE NONCLUSTERED INDEX [IX_SegmentID] ON [dbo].[SegmentReference] ([SegmentID])
CREATE NONCLUSTERED INDEX [IX_CatalogPartID] ON [dbo].[SelectableCatalogPart] ([CatalogPartID])
CREATE NONCLUSTERED INDEX [IX_ComponentFieldID] ON [dbo].[SelectableCatalogPart] ([ComponentFieldID])
CREATE NONCLUSTERED INDEX [IX_ProjectID] ON [dbo].[SelectableCatalogPart] ([ProjectID])
CREATE NONCLUSTERED INDEX [IX_TagLayerID] ON [dbo].[TagTemplateLabel] ([TagLayerID])
CREATE NONCLUSTERED INDEX [IX_ElectricalStandardsClassID] ON [dbo].[TClassCompatibility] ([ElectricalStandardsClassID])
CREATE NONCLUSTERED INDEX [IX_TClassID] ON [dbo].[TClassCompatibility] ([TClassID])
CREATE NONCLUSTERED INDEX [IX_DefaultElectricalStandardsAgencyId] ON [dbo].[UserSettings] ([DefaultElectricalStandardsAgencyId])
CREATE NONCLUSTERED INDEX [IX_DefaultUnitID] ON [dbo].[UserSettings] ([DefaultUnitID])
CREATE NONCLUSTERED INDEX [IX_UserSettingDefaultPaperTypeID] ON [dbo].[UserSettings] ([UserSettingDefaultPaperTypeID])
CREATE NONCLUSTERED INDEX [IX_ColdLeadGaugeID] ON [Report].[MIQColdLeadGlandConnectorUnitDesignFittingSize] ([ColdLeadGaugeID])
CREATE NONCLUSTERED INDEX [IX_DesignTypeID] ON [Report].[MIQColdLeadGlandConnectorUnitDesignFittingSize] ([DesignTypeID])
CREATE NONCLUSTERED INDEX [IX_FittingSizeID] ON [Report].[MIQColdLeadGlandConnectorUnitDesignFittingSize] ([FittingSizeID])
CREATE NONCLUSTERED INDEX [IX_UnitTypeID] ON [Report].[MIQColdLeadGlandConnectorUnitDesignFittingSize] ([UnitTypeID])
CREATE NONCLUSTERED INDEX [IX_UnitTypeID] ON [Report].[MIQFittingSize] ([UnitTypeID])
CREATE NONCLUSTERED INDEX [IX_AgencyTypeID] ON [Report].[MIQReportMarkingDescription] ([AgencyTypeID])
CREATE NONCLUSTERED INDEX [IX_ClassTypeID] ON [Report].[MIQReportMarkingDescription] ([ClassTypeID])
CREATE NONCLUSTERED INDEX [IX_DivisionTypeID] ON [Report].[MIQReportMarkingDescription] ([DivisionTypeID])
CREATE NONCLUSTERED INDEX [IX_GroupTypeID] ON [Report].[MIQReportMarkingDescription] ([GroupTypeID])
CREATE NONCLUSTERED INDEX [IX_ZoneTypeID] ON [Report].[MIQReportMarkingDescription] ([ZoneTypeID])
GO

/* Relations. */
ALTER TABLE [dbo].[AvailableComponent] ADD CONSTRAINT [FK_dbo.AvailableComponent_dbo.ComponentField_ComponentFieldID] FOREIGN KEY ([ComponentFieldID]) REFERENCES [dbo].[ComponentField] ([ComponentFieldID])
ALTER TABLE [dbo].[AvailableComponent] ADD CONSTRAINT [FK_dbo.AvailableComponent_dbo.Project_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[Project] ([ProjectID])
ALTER TABLE [dbo].[AvailableComponent] ADD CONSTRAINT [FK_dbo.AvailableComponent_dbo.SelectableCatalogPart_SelectableCatalogPartID] FOREIGN KEY ([SelectableCatalogPartID]) REFERENCES [dbo].[SelectableCatalogPart] ([SelectableCatalogPartID])
ALTER TABLE [dbo].[BillOfMaterialsCustomEntry] ADD CONSTRAINT [FK_dbo.BillOfMaterialsCustomEntry_dbo.Project_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[Project] ([ProjectID])
ALTER TABLE [dbo].[BillOfMaterialsEntry] ADD CONSTRAINT [FK_dbo.BillOfMaterialsEntry_dbo.Segment_SegmentID] FOREIGN KEY ([SegmentID]) REFERENCES [dbo].[Segment] ([SegmentID])
ALTER TABLE [dbo].[BillOfMaterialsExternalLoadEntry] ADD CONSTRAINT [FK_dbo.BillOfMaterialsExternalLoadEntry_dbo.ExternalLoadCircuit_ExternalLoadCircuitID] FOREIGN KEY ([ExternalLoadCircuitID]) REFERENCES [dbo].[ExternalLoadCircuit] ([ExternalLoadCircuitID])
ALTER TABLE [dbo].[BillOfMaterialsSpecialEntry] ADD CONSTRAINT [FK_dbo.BillOfMaterialsSpecialEntry_dbo.Segment_SegmentID] FOREIGN KEY ([SegmentID]) REFERENCES [dbo].[Segment] ([SegmentID])
ALTER TABLE [dbo].[Breaker] ADD CONSTRAINT [FK_dbo.Breaker_dbo.BreakerPhaseType_BreakerPhaseTypeID] FOREIGN KEY ([BreakerPhaseTypeID]) REFERENCES [dbo].[BreakerPhaseType] ([BreakerPhaseTypeID])
ALTER TABLE [dbo].[Breaker] ADD CONSTRAINT [FK_dbo.Breaker_dbo.Panel_PanelID] FOREIGN KEY ([PanelID]) REFERENCES [dbo].[Panel] ([PanelID])
ALTER TABLE [dbo].[Cable] ADD CONSTRAINT [FK_dbo.Cable_dbo.CableFamily_CableFamilyID] FOREIGN KEY ([CableFamilyID]) REFERENCES [dbo].[CableFamily] ([CableFamilyID])
ALTER TABLE [dbo].[CableCoefficient] ADD CONSTRAINT [FK_dbo.CableCoefficient_dbo.Cable_CableID] FOREIGN KEY ([CableID]) REFERENCES [dbo].[Cable] ([CableID])
ALTER TABLE [dbo].[CableCoefficient] ADD CONSTRAINT [FK_dbo.CableCoefficient_dbo.CoefficientType_CoefficientTypeID] FOREIGN KEY ([CoefficientTypeID]) REFERENCES [dbo].[CoefficientType] ([CoefficientTypeID])
ALTER TABLE [dbo].[CableFamilyCertification] ADD CONSTRAINT [FK_dbo.CableFamilyCertification_dbo.CableFamily_CableFamilyID] FOREIGN KEY ([CableFamilyID]) REFERENCES [dbo].[CableFamily] ([CableFamilyID])
ALTER TABLE [dbo].[CableFamilyCertificationCompatibility] ADD CONSTRAINT [FK_dbo.CableFamilyCertificationCompatibility_dbo.CableFamilyCertification_CableFamilyCertificationID] FOREIGN KEY ([CableFamilyCertificationID]) REFERENCES [dbo].[CableFamilyCertification] ([CableFamilyCertificationID])
ALTER TABLE [dbo].[CableFamilyCertificationCompatibility] ADD CONSTRAINT [FK_dbo.CableFamilyCertificationCompatibility_dbo.ElectricalStandardsClass_ElectricalStandardsClassID] FOREIGN KEY ([ElectricalStandardsClassID]) REFERENCES [dbo].[ElectricalStandardsClass] ([ElectricalStandardsClassID])
ALTER TABLE [dbo].[CableFamilyCertificationCompatibility] ADD CONSTRAINT [FK_dbo.CableFamilyCertificationCompatibility_dbo.ElectricalStandardsDivisionOrZone_ElectricalStandardsDivisionOrZoneID] FOREIGN KEY ([ElectricalStandardsDivisionOrZoneID]) REFERENCES [dbo].[ElectricalStandardsDivisionOrZone] ([ElectricalStandardsDivisionOrZoneID])
ALTER TABLE [dbo].[CableFamilyCertificationCompatibility] ADD CONSTRAINT [FK_dbo.CableFamilyCertificationCompatibility_dbo.ElectricalStandardsGroup_ElectricalStandardsGroupID] FOREIGN KEY ([ElectricalStandardsGroupID]) REFERENCES [dbo].[ElectricalStandardsGroup] ([ElectricalStandardsGroupID])
ALTER TABLE [dbo].[CablePart] ADD CONSTRAINT [FK_dbo.CablePart_dbo.Cable_CableID] FOREIGN KEY ([CableID]) REFERENCES [dbo].[Cable] ([CableID])
ALTER TABLE [dbo].[CablePart] ADD CONSTRAINT [FK_dbo.CablePart_dbo.CableFamilyCertification_CableFamilyCertificationID] FOREIGN KEY ([CableFamilyCertificationID]) REFERENCES [dbo].[CableFamilyCertification] ([CableFamilyCertificationID])
ALTER TABLE [dbo].[CablePartTClassCompatibility] ADD CONSTRAINT [FK_dbo.CablePartTClassCompatibility_dbo.CablePart_CablePartID] FOREIGN KEY ([CablePartID]) REFERENCES [dbo].[CablePart] ([CablePartID])
ALTER TABLE [dbo].[CablePartTClassCompatibility] ADD CONSTRAINT [FK_dbo.CablePartTClassCompatibility_dbo.TClassCompatibility_TClassCompatibilityID] FOREIGN KEY ([TClassCompatibilityID]) REFERENCES [dbo].[TClassCompatibility] ([TClassCompatibilityID])
ALTER TABLE [dbo].[CatalogPart] ADD CONSTRAINT [FK_dbo.CatalogPart_dbo.CatalogPartImage_CatalogPartImageID] FOREIGN KEY ([CatalogPartImageID]) REFERENCES [dbo].[CatalogPartImage] ([CatalogPartImageID])
ALTER TABLE [dbo].[CatalogPart] ADD CONSTRAINT [FK_dbo.CatalogPart_dbo.CatalogPartType_CatalogPartTypeID] FOREIGN KEY ([CatalogPartTypeID]) REFERENCES [dbo].[CatalogPartType] ([CatalogPartTypeID])
ALTER TABLE [dbo].[CatalogPartCableFamilyCompatibility] ADD CONSTRAINT [FK_dbo.CatalogPartCableFamilyCompatibility_dbo.CableFamily_CableFamilyID] FOREIGN KEY ([CableFamilyID]) REFERENCES [dbo].[CableFamily] ([CableFamilyID])
ALTER TABLE [dbo].[CatalogPartCableFamilyCompatibility] ADD CONSTRAINT [FK_dbo.CatalogPartCableFamilyCompatibility_dbo.CatalogPart_CatalogPartID] FOREIGN KEY ([CatalogPartID]) REFERENCES [dbo].[CatalogPart] ([CatalogPartID])
ALTER TABLE [dbo].[CatalogPartCertificationCompatibility] ADD CONSTRAINT [FK_dbo.CatalogPartCertificationCompatibility_dbo.CatalogPart_CatalogPartID] FOREIGN KEY ([CatalogPartID]) REFERENCES [dbo].[CatalogPart] ([CatalogPartID])
ALTER TABLE [dbo].[CatalogPartCertificationCompatibility] ADD CONSTRAINT [FK_dbo.CatalogPartCertificationCompatibility_dbo.ElectricalStandardsClass_ElectricalStandardsClassID] FOREIGN KEY ([ElectricalStandardsClassID]) REFERENCES [dbo].[ElectricalStandardsClass] ([ElectricalStandardsClassID])
ALTER TABLE [dbo].[CatalogPartCertificationCompatibility] ADD CONSTRAINT [FK_dbo.CatalogPartCertificationCompatibility_dbo.ElectricalStandardsDivisionOrZone_ElectricalStandardsDivisionOrZoneID] FOREIGN KEY ([ElectricalStandardsDivisionOrZoneID]) REFERENCES [dbo].[ElectricalStandardsDivisionOrZone] ([ElectricalStandardsDivisionOrZoneID])
ALTER TABLE [dbo].[CatalogPartCertificationCompatibility] ADD CONSTRAINT [FK_dbo.CatalogPartCertificationCompatibility_dbo.ElectricalStandardsGroup_ElectricalStandardsGroupID] FOREIGN KEY ([ElectricalStandardsGroupID]) REFERENCES [dbo].[ElectricalStandardsGroup] ([ElectricalStandardsGroupID])
ALTER TABLE [dbo].[CatalogPartControlMaxAmbientSwitchRating] ADD CONSTRAINT [FK_dbo.CatalogPartControlMaxAmbientSwitchRating_dbo.CatalogPartLocalControl_CatalogPartLocalControlID] FOREIGN KEY ([CatalogPartLocalControlID]) REFERENCES [dbo].[CatalogPartLocalControl] ([CatalogPartID])
ALTER TABLE [dbo].[CatalogPartControlSwitchRating] ADD CONSTRAINT [FK_dbo.CatalogPartControlSwitchRating_dbo.CatalogPartLocalControl_CatalogPartLocalControlID] FOREIGN KEY ([CatalogPartLocalControlID]) REFERENCES [dbo].[CatalogPartLocalControl] ([CatalogPartID])
ALTER TABLE [dbo].[CatalogPartLocalControl] ADD CONSTRAINT [FK_dbo.CatalogPartLocalControl_dbo.CatalogPart_CatalogPartID] FOREIGN KEY ([CatalogPartID]) REFERENCES [dbo].[CatalogPart] ([CatalogPartID])
ALTER TABLE [dbo].[CatalogPartLocalControl] ADD CONSTRAINT [FK_dbo.CatalogPartLocalControl_dbo.CatalogPartLocalControlGroup_LocalControlGroupID] FOREIGN KEY ([LocalControlGroupID]) REFERENCES [dbo].[CatalogPartLocalControlGroup] ([CatalogPartLocalControlGroupID])
ALTER TABLE [dbo].[CatalogPartLocalControlGroup] ADD CONSTRAINT [FK_dbo.CatalogPartLocalControlGroup_dbo.CatalogPartControlSwitchType_ControlSwitchTypeID] FOREIGN KEY ([ControlSwitchTypeID]) REFERENCES [dbo].[CatalogPartControlSwitchType] ([CatalogPartControlSwitchTypeID])
ALTER TABLE [dbo].[CatalogPartLocalControlGroup] ADD CONSTRAINT [FK_dbo.CatalogPartLocalControlGroup_dbo.CatalogPartControlType_ControlTypeID] FOREIGN KEY ([ControlTypeID]) REFERENCES [dbo].[CatalogPartControlType] ([CatalogPartControlTypeID])
ALTER TABLE [dbo].[CatalogPartLocalControlGroup] ADD CONSTRAINT [FK_dbo.CatalogPartLocalControlGroup_dbo.CatalogPartImage_CatalogPartImageID] FOREIGN KEY ([CatalogPartImageID]) REFERENCES [dbo].[CatalogPartImage] ([CatalogPartImageID])
ALTER TABLE [dbo].[CatalogPartSensor] ADD CONSTRAINT [FK_dbo.CatalogPartSensor_dbo.CatalogPart_CatalogPartID] FOREIGN KEY ([CatalogPartID]) REFERENCES [dbo].[CatalogPart] ([CatalogPartID])
ALTER TABLE [dbo].[CatalogPartSensorCompatibility] ADD CONSTRAINT [FK_dbo.CatalogPartSensorCompatibility_dbo.CatalogPartLocalControlGroup_CatalogPartLocalControlGroupID] FOREIGN KEY ([CatalogPartLocalControlGroupID]) REFERENCES [dbo].[CatalogPartLocalControlGroup] ([CatalogPartLocalControlGroupID])
ALTER TABLE [dbo].[CatalogPartSensorCompatibility] ADD CONSTRAINT [FK_dbo.CatalogPartSensorCompatibility_dbo.CatalogPartSensor_CatalogPartSensorID] FOREIGN KEY ([CatalogPartSensorID]) REFERENCES [dbo].[CatalogPartSensor] ([CatalogPartID])
ALTER TABLE [dbo].[Circuit] ADD CONSTRAINT [FK_dbo.Circuit_dbo.AnalysisType_AnalysisTypeID] FOREIGN KEY ([AnalysisTypeID]) REFERENCES [dbo].[AnalysisType] ([AnalysisTypeID])
ALTER TABLE [dbo].[Circuit] ADD CONSTRAINT [FK_dbo.Circuit_dbo.Circuit_ParentCircuitID] FOREIGN KEY ([ParentCircuitID]) REFERENCES [dbo].[Circuit] ([CircuitID])
ALTER TABLE [dbo].[Circuit] ADD CONSTRAINT [FK_dbo.Circuit_dbo.CircuitBreakerType_CircuitBreakerTypeID] FOREIGN KEY ([CircuitBreakerTypeID]) REFERENCES [dbo].[CircuitBreakerType] ([CircuitBreakerTypeID])
ALTER TABLE [dbo].[Circuit] ADD CONSTRAINT [FK_dbo.Circuit_dbo.CircuitConfiguration_CircuitConfigurationID] FOREIGN KEY ([CircuitConfigurationID]) REFERENCES [dbo].[CircuitConfiguration] ([CircuitConfigurationID])
ALTER TABLE [dbo].[Circuit] ADD CONSTRAINT [FK_dbo.Circuit_dbo.ElectricalStandardsClass_ElectricalStandardsClassID] FOREIGN KEY ([ElectricalStandardsClassID]) REFERENCES [dbo].[ElectricalStandardsClass] ([ElectricalStandardsClassID])
ALTER TABLE [dbo].[Circuit] ADD CONSTRAINT [FK_dbo.Circuit_dbo.ElectricalStandardsDivisionOrZone_ElectricalStandardsDivisionOrZoneID] FOREIGN KEY ([ElectricalStandardsDivisionOrZoneID]) REFERENCES [dbo].[ElectricalStandardsDivisionOrZone] ([ElectricalStandardsDivisionOrZoneID])
ALTER TABLE [dbo].[Circuit] ADD CONSTRAINT [FK_dbo.Circuit_dbo.ElectricalStandardsGroup_ElectricalStandardsGroupID] FOREIGN KEY ([ElectricalStandardsGroupID]) REFERENCES [dbo].[ElectricalStandardsGroup] ([ElectricalStandardsGroupID])
ALTER TABLE [dbo].[Circuit] ADD CONSTRAINT [FK_dbo.Circuit_dbo.ProcessFluid_ProcessFluidID] FOREIGN KEY ([ProcessFluidID]) REFERENCES [dbo].[ProcessFluid] ([ProcessFluidID])
ALTER TABLE [dbo].[Circuit] ADD CONSTRAINT [FK_dbo.Circuit_dbo.Project_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[Project] ([ProjectID])
ALTER TABLE [dbo].[Circuit] ADD CONSTRAINT [FK_dbo.Circuit_dbo.TClass_TClassID] FOREIGN KEY ([TClassID]) REFERENCES [dbo].[TClass] ([TClassID])
ALTER TABLE [dbo].[Circuit] ADD CONSTRAINT [FK_dbo.Circuit_dbo.TemperatureControlType_TemperatureControlTypeID] FOREIGN KEY ([TemperatureControlTypeID]) REFERENCES [dbo].[TemperatureControlType] ([TemperatureControlTypeID])
ALTER TABLE [dbo].[CircuitEquipmentCoordinates] ADD CONSTRAINT [FK_dbo.CircuitEquipmentCoordinates_dbo.Circuit_CircuitID] FOREIGN KEY ([CircuitID]) REFERENCES [dbo].[Circuit] ([CircuitID])
ALTER TABLE [dbo].[CircuitEquipmentCoordinates] ADD CONSTRAINT [FK_dbo.CircuitEquipmentCoordinates_dbo.CircuitEquipmentCoordinatesType_CircuitEquipmentCoordinatesTypeID] FOREIGN KEY ([CircuitEquipmentCoordinatesTypeID]) REFERENCES [dbo].[CircuitEquipmentCoordinatesType] ([CircuitEquipmentCoordinatesTypeID])
ALTER TABLE [dbo].[CircuitOwner] ADD CONSTRAINT [FK_dbo.CircuitOwner_dbo.Circuit_CircuitID] FOREIGN KEY ([CircuitID]) REFERENCES [dbo].[Circuit] ([CircuitID])
ALTER TABLE [dbo].[CircuitOwner] ADD CONSTRAINT [FK_dbo.CircuitOwner_dbo.User_UserID] FOREIGN KEY ([UserID]) REFERENCES [dbo].[User] ([UserID])
ALTER TABLE [dbo].[CircuitReference] ADD CONSTRAINT [FK_dbo.CircuitReference_dbo.Circuit_CircuitID] FOREIGN KEY ([CircuitID]) REFERENCES [dbo].[Circuit] ([CircuitID])
ALTER TABLE [dbo].[CircuitReferenceDrawing] ADD CONSTRAINT [FK_dbo.CircuitReferenceDrawing_dbo.Circuit_CircuitID] FOREIGN KEY ([CircuitID]) REFERENCES [dbo].[Circuit] ([CircuitID])
ALTER TABLE [dbo].[CircuitReferenceDrawing] ADD CONSTRAINT [FK_dbo.CircuitReferenceDrawing_dbo.CircuitReferenceDrawingType_CircuitReferenceDrawingTypeID] FOREIGN KEY ([CircuitReferenceDrawingTypeID]) REFERENCES [dbo].[CircuitReferenceDrawingType] ([CircuitReferenceDrawingTypeID])
ALTER TABLE [dbo].[CircuitReferenceDrawing] ADD CONSTRAINT [FK_dbo.CircuitReferenceDrawing_dbo.Project_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[Project] ([ProjectID])
ALTER TABLE [dbo].[Compatibility] ADD CONSTRAINT [FK_dbo.Compatibility_dbo.CableFamily_CableFamilyID] FOREIGN KEY ([CableFamilyID]) REFERENCES [dbo].[CableFamily] ([CableFamilyID])
ALTER TABLE [dbo].[Compatibility] ADD CONSTRAINT [FK_dbo.Compatibility_dbo.CompatibilityEntry_CompatibilityEntryID] FOREIGN KEY ([CompatibilityEntryID]) REFERENCES [dbo].[CompatibilityEntry] ([CompatibilityEntryID])
ALTER TABLE [dbo].[Compatibility] ADD CONSTRAINT [FK_dbo.Compatibility_dbo.CompatibilityType_CompatibilityTypeID] FOREIGN KEY ([CompatibilityTypeID]) REFERENCES [dbo].[CompatibilityType] ([CompatibilityTypeID])
ALTER TABLE [dbo].[Compatibility] ADD CONSTRAINT [FK_dbo.Compatibility_dbo.ElectricalStandardsAgency_ElectricalStandardsAgencyID] FOREIGN KEY ([ElectricalStandardsAgencyID]) REFERENCES [dbo].[ElectricalStandardsAgency] ([ElectricalStandardsAgencyID])
ALTER TABLE [dbo].[Compatibility] ADD CONSTRAINT [FK_dbo.Compatibility_dbo.ElectricalStandardsDivisionOrZoneSet_ElectricalStandardsDivisionOrZoneSetID] FOREIGN KEY ([ElectricalStandardsDivisionOrZoneSetID]) REFERENCES [dbo].[ElectricalStandardsDivisionOrZoneSet] ([ElectricalStandardsDivisionOrZoneSetID])
ALTER TABLE [dbo].[Compatibility] ADD CONSTRAINT [FK_dbo.Compatibility_dbo.TemperatureControlType_TemperatureControlTypeID] FOREIGN KEY ([TemperatureControlTypeID]) REFERENCES [dbo].[TemperatureControlType] ([TemperatureControlTypeID])
ALTER TABLE [dbo].[CompatibilityCableSelectEntry] ADD CONSTRAINT [FK_dbo.CompatibilityCableSelectEntry_dbo.Cable_CableID] FOREIGN KEY ([CableID]) REFERENCES [dbo].[Cable] ([CableID])
ALTER TABLE [dbo].[CompatibilityCableSelectEntry] ADD CONSTRAINT [FK_dbo.CompatibilityCableSelectEntry_dbo.CatalogPart_CatalogPartID] FOREIGN KEY ([CatalogPartID]) REFERENCES [dbo].[CatalogPart] ([CatalogPartID])
ALTER TABLE [dbo].[CompatibilityCableSelectEntry] ADD CONSTRAINT [FK_dbo.CompatibilityCableSelectEntry_dbo.CompatibilityEntry_CompatibilityEntryID] FOREIGN KEY ([CompatibilityEntryID]) REFERENCES [dbo].[CompatibilityEntry] ([CompatibilityEntryID])
ALTER TABLE [dbo].[CompatibilityCatalogPartEntry] ADD CONSTRAINT [FK_dbo.CompatibilityCatalogPartEntry_dbo.CatalogPart_CatalogPartID] FOREIGN KEY ([CatalogPartID]) REFERENCES [dbo].[CatalogPart] ([CatalogPartID])
ALTER TABLE [dbo].[CompatibilityCatalogPartEntry] ADD CONSTRAINT [FK_dbo.CompatibilityCatalogPartEntry_dbo.CompatibilityEntry_CompatibilityEntryID] FOREIGN KEY ([CompatibilityEntryID]) REFERENCES [dbo].[CompatibilityEntry] ([CompatibilityEntryID])
ALTER TABLE [dbo].[CompatibilityEntry] ADD CONSTRAINT [FK_dbo.CompatibilityEntry_dbo.CompatibilityEntryType_EntryTypeID] FOREIGN KEY ([EntryTypeID]) REFERENCES [dbo].[CompatibilityEntryType] ([CompatibilityEntryTypeID])
ALTER TABLE [dbo].[CompatibilityLocalControlGroupEntry] ADD CONSTRAINT [FK_dbo.CompatibilityLocalControlGroupEntry_dbo.CatalogPartLocalControlGroup_CatalogPartLocalControlGroupID] FOREIGN KEY ([CatalogPartLocalControlGroupID]) REFERENCES [dbo].[CatalogPartLocalControlGroup] ([CatalogPartLocalControlGroupID])
ALTER TABLE [dbo].[CompatibilityLocalControlGroupEntry] ADD CONSTRAINT [FK_dbo.CompatibilityLocalControlGroupEntry_dbo.CompatibilityEntry_CompatibilityEntryID] FOREIGN KEY ([CompatibilityEntryID]) REFERENCES [dbo].[CompatibilityEntry] ([CompatibilityEntryID])
ALTER TABLE [dbo].[CompatibilityVoltageSelectEntry] ADD CONSTRAINT [FK_dbo.CompatibilityVoltageSelectEntry_dbo.CatalogPart_CatalogPartID] FOREIGN KEY ([CatalogPartID]) REFERENCES [dbo].[CatalogPart] ([CatalogPartID])
ALTER TABLE [dbo].[CompatibilityVoltageSelectEntry] ADD CONSTRAINT [FK_dbo.CompatibilityVoltageSelectEntry_dbo.CompatibilityEntry_CompatibilityEntryID] FOREIGN KEY ([CompatibilityEntryID]) REFERENCES [dbo].[CompatibilityEntry] ([CompatibilityEntryID])
ALTER TABLE [dbo].[Component] ADD CONSTRAINT [FK_dbo.Component_dbo.CompatibilityEntry_CompatibilityEntryID] FOREIGN KEY ([CompatibilityEntryID]) REFERENCES [dbo].[CompatibilityEntry] ([CompatibilityEntryID])
ALTER TABLE [dbo].[Component] ADD CONSTRAINT [FK_dbo.Component_dbo.ComponentType_ComponentTypeID] FOREIGN KEY ([ComponentTypeID]) REFERENCES [dbo].[ComponentType] ([ComponentTypeID])
ALTER TABLE [dbo].[ComponentCatalogPart] ADD CONSTRAINT [FK_dbo.ComponentCatalogPart_dbo.CatalogPart_CatalogPartID] FOREIGN KEY ([CatalogPartID]) REFERENCES [dbo].[CatalogPart] ([CatalogPartID])
ALTER TABLE [dbo].[ComponentCatalogPart] ADD CONSTRAINT [FK_dbo.ComponentCatalogPart_dbo.Component_ComponentID] FOREIGN KEY ([ComponentID]) REFERENCES [dbo].[Component] ([ComponentID])
ALTER TABLE [dbo].[ComponentControlTypeSelection] ADD CONSTRAINT [FK_dbo.ComponentControlTypeSelection_dbo.CatalogPartControlType_CatalogPartControlTypeID] FOREIGN KEY ([CatalogPartControlTypeID]) REFERENCES [dbo].[CatalogPartControlType] ([CatalogPartControlTypeID])
ALTER TABLE [dbo].[Connection] ADD CONSTRAINT [FK_dbo.Connection_dbo.CableFamily_CableFamilyID] FOREIGN KEY ([CableFamilyID]) REFERENCES [dbo].[CableFamily] ([CableFamilyID])
ALTER TABLE [dbo].[Connection] ADD CONSTRAINT [FK_dbo.Connection_dbo.ChemicalExposure_ChemicalExposureID] FOREIGN KEY ([ChemicalExposureID]) REFERENCES [dbo].[ChemicalExposure] ([ChemicalExposureID])
ALTER TABLE [dbo].[Connection] ADD CONSTRAINT [FK_dbo.Connection_dbo.Circuit_CircuitID] FOREIGN KEY ([CircuitID]) REFERENCES [dbo].[Circuit] ([CircuitID])
ALTER TABLE [dbo].[Connection] ADD CONSTRAINT [FK_dbo.Connection_dbo.InstallationMethod_InstallationMethodID] FOREIGN KEY ([InstallationMethodID]) REFERENCES [dbo].[InstallationMethod] ([InstallationMethodID])
ALTER TABLE [dbo].[ConnectionComponent] ADD CONSTRAINT [FK_dbo.ConnectionComponent_dbo.ComponentControlTypeSelection_LocalControlTypeSelectionID] FOREIGN KEY ([LocalControlTypeSelectionID]) REFERENCES [dbo].[ComponentControlTypeSelection] ([ComponentControlTypeSelectionID])
ALTER TABLE [dbo].[ConnectionComponent] ADD CONSTRAINT [FK_dbo.ConnectionComponent_dbo.Connection_ConnectionID] FOREIGN KEY ([ConnectionID]) REFERENCES [dbo].[Connection] ([ConnectionID])
ALTER TABLE [dbo].[ConnectionComponent] ADD CONSTRAINT [FK_dbo.ConnectionComponent_dbo.DesignControllerSelectionResult_DesignControllerSelectionResultID] FOREIGN KEY ([DesignControllerSelectionResultID]) REFERENCES [dbo].[DesignControllerSelectionResult] ([DesignControllerSelectionResultID])
ALTER TABLE [dbo].[ConnectionComponent] ADD CONSTRAINT [FK_dbo.ConnectionComponent_dbo.SelectableCatalogPart_EndComponentCatalogPartID] FOREIGN KEY ([EndComponentCatalogPartID]) REFERENCES [dbo].[SelectableCatalogPart] ([SelectableCatalogPartID])
ALTER TABLE [dbo].[ConnectionComponent] ADD CONSTRAINT [FK_dbo.ConnectionComponent_dbo.SelectableCatalogPart_LocalControlID] FOREIGN KEY ([LocalControlID]) REFERENCES [dbo].[SelectableCatalogPart] ([SelectableCatalogPartID])
ALTER TABLE [dbo].[ConnectionComponent] ADD CONSTRAINT [FK_dbo.ConnectionComponent_dbo.SelectableCatalogPart_PowerComponentCatalogPartID] FOREIGN KEY ([PowerComponentCatalogPartID]) REFERENCES [dbo].[SelectableCatalogPart] ([SelectableCatalogPartID])
ALTER TABLE [dbo].[ConnectionComponent] ADD CONSTRAINT [FK_dbo.ConnectionComponent_dbo.SelectableCatalogPart_SensorID] FOREIGN KEY ([SensorID]) REFERENCES [dbo].[SelectableCatalogPart] ([SelectableCatalogPartID])
ALTER TABLE [dbo].[ConnectionComponent] ADD CONSTRAINT [FK_dbo.ConnectionComponent_dbo.SelectableCatalogPart_SpliceComponentCatalogPartID] FOREIGN KEY ([SpliceComponentCatalogPartID]) REFERENCES [dbo].[SelectableCatalogPart] ([SelectableCatalogPartID])
ALTER TABLE [dbo].[ConnectionComponent] ADD CONSTRAINT [FK_dbo.ConnectionComponent_dbo.SelectableCatalogPart_TeeComponentCatalogPartID] FOREIGN KEY ([TeeComponentCatalogPartID]) REFERENCES [dbo].[SelectableCatalogPart] ([SelectableCatalogPartID])
ALTER TABLE [dbo].[ConnectionComponentTag] ADD CONSTRAINT [FK_dbo.ConnectionComponentTag_dbo.ComponentType_ComponentTypeID] FOREIGN KEY ([ComponentTypeID]) REFERENCES [dbo].[ComponentType] ([ComponentTypeID])
ALTER TABLE [dbo].[ConnectionComponentTag] ADD CONSTRAINT [FK_dbo.ConnectionComponentTag_dbo.ConnectionComponent_ConnectionComponentID] FOREIGN KEY ([ConnectionComponentID]) REFERENCES [dbo].[ConnectionComponent] ([ConnectionID])
ALTER TABLE [dbo].[ConnectionDefaultComponent] ADD CONSTRAINT [FK_dbo.ConnectionDefaultComponent_dbo.Connection_ConnectionID] FOREIGN KEY ([ConnectionID]) REFERENCES [dbo].[Connection] ([ConnectionID]) ON DELETE CASCADE
ALTER TABLE [dbo].[ConnectionDefaultComponent] ADD CONSTRAINT [FK_dbo.ConnectionDefaultComponent_dbo.DefaultComponent_DefaultComponentID] FOREIGN KEY ([DefaultComponentID]) REFERENCES [dbo].[DefaultComponent] ([DefaultComponentID])
ALTER TABLE [dbo].[ConnectionDefaultMIQSpecification] ADD CONSTRAINT [FK_dbo.ConnectionDefaultMIQSpecification_dbo.Connection_Connection_ConnectionID] FOREIGN KEY ([Connection_ConnectionID]) REFERENCES [dbo].[Connection] ([ConnectionID])
ALTER TABLE [dbo].[ConnectionDefaultMIQSpecification] ADD CONSTRAINT [FK_dbo.ConnectionDefaultMIQSpecification_dbo.DefaultMIQSpecification_DefaultMIQSpecificationID] FOREIGN KEY ([DefaultMIQSpecificationID]) REFERENCES [dbo].[DefaultMIQSpecification] ([DefaultMIQSpecificationID])
ALTER TABLE [dbo].[ConnectionMIQSpecification] ADD CONSTRAINT [FK_dbo.ConnectionMIQSpecification_dbo.Connection_ConnectionID] FOREIGN KEY ([ConnectionID]) REFERENCES [dbo].[Connection] ([ConnectionID])
ALTER TABLE [dbo].[ConnectionMIQSpecification] ADD CONSTRAINT [FK_dbo.ConnectionMIQSpecification_dbo.MIQColdLeadSize_MIQColdLeadSizeID] FOREIGN KEY ([MIQColdLeadSizeID]) REFERENCES [dbo].[MIQColdLeadSize] ([MIQColdLeadSizeID])
ALTER TABLE [dbo].[ConnectionMIQSpecification] ADD CONSTRAINT [FK_dbo.ConnectionMIQSpecification_dbo.MIQMethodOfProtection_MIQMethodOfProtectionID] FOREIGN KEY ([MIQMethodOfProtectionID]) REFERENCES [dbo].[MIQMethodOfProtection] ([MIQMethodOfProtectionID])
ALTER TABLE [dbo].[ConnectionMIQSpecification] ADD CONSTRAINT [FK_dbo.ConnectionMIQSpecification_dbo.MIQQuickDisconnect_MIQQuickDisconnectID] FOREIGN KEY ([MIQQuickDisconnectID]) REFERENCES [dbo].[MIQQuickDisconnect] ([MIQQuickDisconnectID])
ALTER TABLE [dbo].[ConnectionMIQUsageMarking] ADD CONSTRAINT [FK_dbo.ConnectionMIQUsageMarking_dbo.ConnectionMIQSpecification_ConnectionID] FOREIGN KEY ([ConnectionID]) REFERENCES [dbo].[ConnectionMIQSpecification] ([ConnectionID])
ALTER TABLE [dbo].[ConnectionMIQUsageMarking] ADD CONSTRAINT [FK_dbo.ConnectionMIQUsageMarking_dbo.MIQUsageMarking_MIQUsageMarkingID] FOREIGN KEY ([MIQUsageMarkingID]) REFERENCES [dbo].[MIQUsageMarking] ([MIQUsageMarkingID])
ALTER TABLE [dbo].[DefaultComponent] ADD CONSTRAINT [FK_dbo.DefaultComponent_dbo.ComponentControlTypeSelection_LocalControlTypeSelectionID] FOREIGN KEY ([LocalControlTypeSelectionID]) REFERENCES [dbo].[ComponentControlTypeSelection] ([ComponentControlTypeSelectionID])
ALTER TABLE [dbo].[DefaultComponent] ADD CONSTRAINT [FK_dbo.DefaultComponent_dbo.SelectableCatalogPart_EndComponentCatalogPartID] FOREIGN KEY ([EndComponentCatalogPartID]) REFERENCES [dbo].[SelectableCatalogPart] ([SelectableCatalogPartID])
ALTER TABLE [dbo].[DefaultComponent] ADD CONSTRAINT [FK_dbo.DefaultComponent_dbo.SelectableCatalogPart_LocalControlID] FOREIGN KEY ([LocalControlID]) REFERENCES [dbo].[SelectableCatalogPart] ([SelectableCatalogPartID])
ALTER TABLE [dbo].[DefaultComponent] ADD CONSTRAINT [FK_dbo.DefaultComponent_dbo.SelectableCatalogPart_PowerComponentCatalogPartID] FOREIGN KEY ([PowerComponentCatalogPartID]) REFERENCES [dbo].[SelectableCatalogPart] ([SelectableCatalogPartID])
ALTER TABLE [dbo].[DefaultComponent] ADD CONSTRAINT [FK_dbo.DefaultComponent_dbo.SelectableCatalogPart_SensorID] FOREIGN KEY ([SensorID]) REFERENCES [dbo].[SelectableCatalogPart] ([SelectableCatalogPartID])
ALTER TABLE [dbo].[DefaultComponent] ADD CONSTRAINT [FK_dbo.DefaultComponent_dbo.SelectableCatalogPart_SpliceComponentCatalogPartID] FOREIGN KEY ([SpliceComponentCatalogPartID]) REFERENCES [dbo].[SelectableCatalogPart] ([SelectableCatalogPartID])
ALTER TABLE [dbo].[DefaultComponent] ADD CONSTRAINT [FK_dbo.DefaultComponent_dbo.SelectableCatalogPart_TeeComponentCatalogPartID] FOREIGN KEY ([TeeComponentCatalogPartID]) REFERENCES [dbo].[SelectableCatalogPart] ([SelectableCatalogPartID])
ALTER TABLE [dbo].[DefaultMIQSpecification] ADD CONSTRAINT [FK_dbo.DefaultMIQSpecification_dbo.MIQColdLeadSize_MIQColdLeadSizeID] FOREIGN KEY ([MIQColdLeadSizeID]) REFERENCES [dbo].[MIQColdLeadSize] ([MIQColdLeadSizeID])
ALTER TABLE [dbo].[DefaultMIQSpecification] ADD CONSTRAINT [FK_dbo.DefaultMIQSpecification_dbo.MIQMethodOfProtection_MIQMethodOfProtectionID] FOREIGN KEY ([MIQMethodOfProtectionID]) REFERENCES [dbo].[MIQMethodOfProtection] ([MIQMethodOfProtectionID])
ALTER TABLE [dbo].[DefaultMIQSpecification] ADD CONSTRAINT [FK_dbo.DefaultMIQSpecification_dbo.MIQQuickDisconnect_MIQQuickDisconnectID] FOREIGN KEY ([MIQQuickDisconnectID]) REFERENCES [dbo].[MIQQuickDisconnect] ([MIQQuickDisconnectID])
ALTER TABLE [dbo].[DesignCircuit] ADD CONSTRAINT [FK_dbo.DesignCircuit_dbo.Circuit_CircuitID] FOREIGN KEY ([CircuitID]) REFERENCES [dbo].[Circuit] ([CircuitID])
ALTER TABLE [dbo].[DesignCircuit] ADD CONSTRAINT [FK_dbo.DesignCircuit_dbo.DesignError_DesignErrorID] FOREIGN KEY ([DesignErrorID]) REFERENCES [dbo].[DesignError] ([DesignErrorID])
ALTER TABLE [dbo].[DesignCircuit] ADD CONSTRAINT [FK_dbo.DesignCircuit_dbo.DesignStatus_DesignStatusID] FOREIGN KEY ([DesignStatusID]) REFERENCES [dbo].[DesignStatus] ([DesignStatusID])
ALTER TABLE [dbo].[DesignCircuit] ADD CONSTRAINT [FK_dbo.DesignCircuit_dbo.LogEntry_DesignExceptionLogEntryID] FOREIGN KEY ([DesignExceptionLogEntryID]) REFERENCES [dbo].[LogEntry] ([LogEntryID])
ALTER TABLE [dbo].[DesignCircuitBreaker] ADD CONSTRAINT [FK_dbo.DesignCircuitBreaker_dbo.Breaker_BreakerID] FOREIGN KEY ([BreakerID]) REFERENCES [dbo].[Breaker] ([BreakerID])
ALTER TABLE [dbo].[DesignCircuitBreaker] ADD CONSTRAINT [FK_dbo.DesignCircuitBreaker_dbo.DesignCircuit_DesignCircuitID] FOREIGN KEY ([DesignCircuitID]) REFERENCES [dbo].[DesignCircuit] ([CircuitID])
ALTER TABLE [dbo].[DesignConnection] ADD CONSTRAINT [FK_dbo.DesignConnection_dbo.Connection_ConnectionID] FOREIGN KEY ([ConnectionID]) REFERENCES [dbo].[Connection] ([ConnectionID])
ALTER TABLE [dbo].[DesignConnection] ADD CONSTRAINT [FK_dbo.DesignConnection_dbo.DesignError_DesignErrorID] FOREIGN KEY ([DesignErrorID]) REFERENCES [dbo].[DesignError] ([DesignErrorID])
ALTER TABLE [dbo].[DesignErrorSuggestedSolutionEntry] ADD CONSTRAINT [FK_dbo.DesignErrorSuggestedSolutionEntry_dbo.DesignError_DesignErrorID] FOREIGN KEY ([DesignErrorID]) REFERENCES [dbo].[DesignError] ([DesignErrorID])
ALTER TABLE [dbo].[DesignErrorSuggestedSolutionEntry] ADD CONSTRAINT [FK_dbo.DesignErrorSuggestedSolutionEntry_dbo.DesignErrorSuggestedSolution_DesignErrorSuggestedSolutionID] FOREIGN KEY ([DesignErrorSuggestedSolutionID]) REFERENCES [dbo].[DesignErrorSuggestedSolution] ([DesignErrorSuggestedSolutionID])
ALTER TABLE [dbo].[DesignHeaterSet] ADD CONSTRAINT [FK_dbo.DesignHeaterSet_dbo.DesignConnection_DesignConnectionID] FOREIGN KEY ([DesignConnectionID]) REFERENCES [dbo].[DesignConnection] ([ConnectionID])
ALTER TABLE [dbo].[DesignHeaterSetBreaker] ADD CONSTRAINT [FK_dbo.DesignHeaterSetBreaker_dbo.Breaker_BreakerID] FOREIGN KEY ([BreakerID]) REFERENCES [dbo].[Breaker] ([BreakerID])
ALTER TABLE [dbo].[DesignHeaterSetBreaker] ADD CONSTRAINT [FK_dbo.DesignHeaterSetBreaker_dbo.DesignHeaterSet_DesignHeaterSetID] FOREIGN KEY ([DesignHeaterSetID]) REFERENCES [dbo].[DesignHeaterSet] ([DesignHeaterSetID])
ALTER TABLE [dbo].[DesignMIQHeater] ADD CONSTRAINT [FK_dbo.DesignMIQHeater_dbo.Cable_CableID] FOREIGN KEY ([CableID]) REFERENCES [dbo].[Cable] ([CableID])
ALTER TABLE [dbo].[DesignMIQHeater] ADD CONSTRAINT [FK_dbo.DesignMIQHeater_dbo.DesignHeaterSet_DesignHeaterSetID] FOREIGN KEY ([DesignHeaterSetID]) REFERENCES [dbo].[DesignHeaterSet] ([DesignHeaterSetID])
ALTER TABLE [dbo].[DesignSegment] ADD CONSTRAINT [FK_dbo.DesignSegment_dbo.Cable_SelectedCableID] FOREIGN KEY ([SelectedCableID]) REFERENCES [dbo].[Cable] ([CableID])
ALTER TABLE [dbo].[DesignSegment] ADD CONSTRAINT [FK_dbo.DesignSegment_dbo.DesignError_DesignErrorID] FOREIGN KEY ([DesignErrorID]) REFERENCES [dbo].[DesignError] ([DesignErrorID])
ALTER TABLE [dbo].[DesignSegment] ADD CONSTRAINT [FK_dbo.DesignSegment_dbo.InsulationDimension_ChosenInsulationDimensionID] FOREIGN KEY ([ChosenInsulationDimensionID]) REFERENCES [dbo].[InsulationDimension] ([InsulationDimensionID])
ALTER TABLE [dbo].[DesignSegment] ADD CONSTRAINT [FK_dbo.DesignSegment_dbo.Segment_SegmentID] FOREIGN KEY ([SegmentID]) REFERENCES [dbo].[Segment] ([SegmentID])
ALTER TABLE [dbo].[DesignSegmentFormatArgument] ADD CONSTRAINT [FK_dbo.DesignSegmentFormatArgument_dbo.DesignSegment_DesignSegmentID] FOREIGN KEY ([DesignSegmentID]) REFERENCES [dbo].[DesignSegment] ([SegmentID])
ALTER TABLE [dbo].[DesignSegmentHeaterSet] ADD CONSTRAINT [FK_dbo.DesignSegmentHeaterSet_dbo.DesignHeaterSet_DesignHeaterSetID] FOREIGN KEY ([DesignHeaterSetID]) REFERENCES [dbo].[DesignHeaterSet] ([DesignHeaterSetID])
ALTER TABLE [dbo].[DesignSegmentHeaterSet] ADD CONSTRAINT [FK_dbo.DesignSegmentHeaterSet_dbo.DesignSegment_DesignSegmentID] FOREIGN KEY ([DesignSegmentID]) REFERENCES [dbo].[DesignSegment] ([SegmentID])
ALTER TABLE [dbo].[DesignSegmentHeatSink] ADD CONSTRAINT [FK_dbo.DesignSegmentHeatSink_dbo.SegmentHeatSink_SegmentHeatSinkID] FOREIGN KEY ([SegmentHeatSinkID]) REFERENCES [dbo].[SegmentHeatSink] ([SegmentHeatSinkID])
ALTER TABLE [dbo].[DesignSegmentHeatUpCoolDownPoint] ADD CONSTRAINT [FK_dbo.DesignSegmentHeatUpCoolDownPoint_dbo.DesignSegment_DesignSegmentID] FOREIGN KEY ([DesignSegmentID]) REFERENCES [dbo].[DesignSegment] ([SegmentID])
ALTER TABLE [dbo].[DesignSegmentMIQHeater] ADD CONSTRAINT [FK_dbo.DesignSegmentMIQHeater_dbo.DesignMIQHeater_DesignMIQHeaterID] FOREIGN KEY ([DesignMIQHeaterID]) REFERENCES [dbo].[DesignMIQHeater] ([DesignMIQHeaterID])
ALTER TABLE [dbo].[DesignSegmentMIQHeater] ADD CONSTRAINT [FK_dbo.DesignSegmentMIQHeater_dbo.DesignSegment_DesignSegmentID] FOREIGN KEY ([DesignSegmentID]) REFERENCES [dbo].[DesignSegment] ([SegmentID])
ALTER TABLE [dbo].[ElectricalStandardsAgency] ADD CONSTRAINT [FK_dbo.ElectricalStandardsAgency_dbo.ElectricalStandardsClassificationType_ClassificationTypeID] FOREIGN KEY ([ClassificationTypeID]) REFERENCES [dbo].[ElectricalStandardsClassificationType] ([ElectricalStandardsClassificationTypeID])
ALTER TABLE [dbo].[ElectricalStandardsClass] ADD CONSTRAINT [FK_dbo.ElectricalStandardsClass_dbo.ElectricalStandardsAgency_ElectricalStandardsAgencyID] FOREIGN KEY ([ElectricalStandardsAgencyID]) REFERENCES [dbo].[ElectricalStandardsAgency] ([ElectricalStandardsAgencyID])
ALTER TABLE [dbo].[ElectricalStandardsDivisionOrZone] ADD CONSTRAINT [FK_dbo.ElectricalStandardsDivisionOrZone_dbo.ElectricalStandardsClass_ElectricalStandardsClassID] FOREIGN KEY ([ElectricalStandardsClassID]) REFERENCES [dbo].[ElectricalStandardsClass] ([ElectricalStandardsClassID])
ALTER TABLE [dbo].[ElectricalStandardsDivisionOrZone] ADD CONSTRAINT [FK_dbo.ElectricalStandardsDivisionOrZone_dbo.ElectricalStandardsDivisionOrZoneSet_ElectricalStandardsDivisionOrZoneSetID] FOREIGN KEY ([ElectricalStandardsDivisionOrZoneSetID]) REFERENCES [dbo].[ElectricalStandardsDivisionOrZoneSet] ([ElectricalStandardsDivisionOrZoneSetID])
ALTER TABLE [dbo].[ElectricalStandardsGroup] ADD CONSTRAINT [FK_dbo.ElectricalStandardsGroup_dbo.ElectricalStandardsClass_ElectricalStandardsClassID] FOREIGN KEY ([ElectricalStandardsClassID]) REFERENCES [dbo].[ElectricalStandardsClass] ([ElectricalStandardsClassID])
ALTER TABLE [dbo].[ExternalLoadCircuit] ADD CONSTRAINT [FK_dbo.ExternalLoadCircuit_dbo.ElectricalStandardsClass_ElectricalStandardsClassID] FOREIGN KEY ([ElectricalStandardsClassID]) REFERENCES [dbo].[ElectricalStandardsClass] ([ElectricalStandardsClassID])
ALTER TABLE [dbo].[ExternalLoadCircuit] ADD CONSTRAINT [FK_dbo.ExternalLoadCircuit_dbo.ElectricalStandardsDivisionOrZone_ElectricalStandardsDivisionOrZoneID] FOREIGN KEY ([ElectricalStandardsDivisionOrZoneID]) REFERENCES [dbo].[ElectricalStandardsDivisionOrZone] ([ElectricalStandardsDivisionOrZoneID])
ALTER TABLE [dbo].[ExternalLoadCircuit] ADD CONSTRAINT [FK_dbo.ExternalLoadCircuit_dbo.ElectricalStandardsGroup_ElectricalStandardsGroupID] FOREIGN KEY ([ElectricalStandardsGroupID]) REFERENCES [dbo].[ElectricalStandardsGroup] ([ElectricalStandardsGroupID])
ALTER TABLE [dbo].[ExternalLoadCircuit] ADD CONSTRAINT [FK_dbo.ExternalLoadCircuit_dbo.Project_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[Project] ([ProjectID])
ALTER TABLE [dbo].[ExternalLoadCircuit] ADD CONSTRAINT [FK_dbo.ExternalLoadCircuit_dbo.TClass_TClassID] FOREIGN KEY ([TClassID]) REFERENCES [dbo].[TClass] ([TClassID])
ALTER TABLE [dbo].[ExternalLoadCircuitBreaker] ADD CONSTRAINT [FK_dbo.ExternalLoadCircuitBreaker_dbo.Breaker_BreakerID] FOREIGN KEY ([BreakerID]) REFERENCES [dbo].[Breaker] ([BreakerID])
ALTER TABLE [dbo].[ExternalLoadCircuitBreaker] ADD CONSTRAINT [FK_dbo.ExternalLoadCircuitBreaker_dbo.ExternalLoadCircuit_ExternalLoadCircuitID] FOREIGN KEY ([ExternalLoadCircuitID]) REFERENCES [dbo].[ExternalLoadCircuit] ([ExternalLoadCircuitID])
ALTER TABLE [dbo].[ExternalLoadCircuitOwner] ADD CONSTRAINT [FK_dbo.ExternalLoadCircuitOwner_dbo.ExternalLoadCircuit_ExternalLoadCircuitID] FOREIGN KEY ([ExternalLoadCircuitID]) REFERENCES [dbo].[ExternalLoadCircuit] ([ExternalLoadCircuitID])
ALTER TABLE [dbo].[ExternalLoadCircuitOwner] ADD CONSTRAINT [FK_dbo.ExternalLoadCircuitOwner_dbo.User_UserID] FOREIGN KEY ([UserID]) REFERENCES [dbo].[User] ([UserID])
ALTER TABLE [dbo].[HeatSink] ADD CONSTRAINT [FK_dbo.HeatSink_dbo.HeatSinkCableCalculation_HeatSinkCableCalculationID] FOREIGN KEY ([HeatSinkCableCalculationID]) REFERENCES [dbo].[HeatSinkCableCalculation] ([HeatSinkCableCalculationID])
ALTER TABLE [dbo].[HeatSink] ADD CONSTRAINT [FK_dbo.HeatSink_dbo.HeatSinkType_HeatSinkTypeID] FOREIGN KEY ([HeatSinkTypeID]) REFERENCES [dbo].[HeatSinkType] ([HeatSinkTypeID])
ALTER TABLE [dbo].[HeatSink] ADD CONSTRAINT [FK_dbo.HeatSink_dbo.Project_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[Project] ([ProjectID])
ALTER TABLE [dbo].[HeatSink] ADD CONSTRAINT [FK_dbo.HeatSink_dbo.Unit_UnitID] FOREIGN KEY ([UnitID]) REFERENCES [dbo].[Unit] ([UnitID])
ALTER TABLE [dbo].[HeatSinkOwner] ADD CONSTRAINT [FK_dbo.HeatSinkOwner_dbo.HeatSink_HeatSinkID] FOREIGN KEY ([HeatSinkID]) REFERENCES [dbo].[HeatSink] ([HeatSinkID])
ALTER TABLE [dbo].[HeatSinkOwner] ADD CONSTRAINT [FK_dbo.HeatSinkOwner_dbo.User_UserID] FOREIGN KEY ([UserID]) REFERENCES [dbo].[User] ([UserID])
ALTER TABLE [dbo].[HeatSinkPipeProperty] ADD CONSTRAINT [FK_dbo.HeatSinkPipeProperty_dbo.HeatSink_HeatSinkID] FOREIGN KEY ([HeatSinkID]) REFERENCES [dbo].[HeatSink] ([HeatSinkID])
ALTER TABLE [dbo].[InsulationDimension] ADD CONSTRAINT [FK_dbo.InsulationDimension_dbo.InsulationType_InsulationTypeID] FOREIGN KEY ([InsulationTypeID]) REFERENCES [dbo].[InsulationType] ([InsulationTypeID])
ALTER TABLE [dbo].[InsulationKValue] ADD CONSTRAINT [FK_dbo.InsulationKValue_dbo.InsulationType_InsulationTypeID] FOREIGN KEY ([InsulationTypeID]) REFERENCES [dbo].[InsulationType] ([InsulationTypeID])
ALTER TABLE [dbo].[InsulationType] ADD CONSTRAINT [FK_dbo.InsulationType_dbo.Project_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[Project] ([ProjectID])
ALTER TABLE [dbo].[InsulationType] ADD CONSTRAINT [FK_dbo.InsulationType_dbo.Unit_UnitID] FOREIGN KEY ([UnitID]) REFERENCES [dbo].[Unit] ([UnitID])
ALTER TABLE [dbo].[InsulationTypeOwner] ADD CONSTRAINT [FK_dbo.InsulationTypeOwner_dbo.InsulationType_InsulationTypeID] FOREIGN KEY ([InsulationTypeID]) REFERENCES [dbo].[InsulationType] ([InsulationTypeID])
ALTER TABLE [dbo].[InsulationTypeOwner] ADD CONSTRAINT [FK_dbo.InsulationTypeOwner_dbo.User_UserID] FOREIGN KEY ([UserID]) REFERENCES [dbo].[User] ([UserID])
ALTER TABLE [dbo].[LogEntry] ADD CONSTRAINT [FK_dbo.LogEntry_dbo.LogEntryType_LogEntryTypeID] FOREIGN KEY ([LogEntryTypeID]) REFERENCES [dbo].[LogEntryType] ([LogEntryTypeID])
ALTER TABLE [dbo].[MIQCircuitOverride] ADD CONSTRAINT [FK_dbo.MIQCircuitOverride_dbo.Circuit_CircuitID] FOREIGN KEY ([CircuitID]) REFERENCES [dbo].[Circuit] ([CircuitID])
ALTER TABLE [dbo].[MIQCircuitOverride] ADD CONSTRAINT [FK_dbo.MIQCircuitOverride_dbo.MIQColdLeadLength_MIQColdLeadLengthID] FOREIGN KEY ([MIQColdLeadLengthID]) REFERENCES [dbo].[MIQColdLeadLength] ([MIQColdLeadLengthID])
ALTER TABLE [dbo].[MIQCircuitOverride] ADD CONSTRAINT [FK_dbo.MIQCircuitOverride_dbo.MIQColdLeadSize_MIQColdLeadSizeID] FOREIGN KEY ([MIQColdLeadSizeID]) REFERENCES [dbo].[MIQColdLeadSize] ([MIQColdLeadSizeID])
ALTER TABLE [dbo].[MIQCircuitOverride] ADD CONSTRAINT [FK_dbo.MIQCircuitOverride_dbo.MIQQuickDisconnect_MIQQuickDisconnectID] FOREIGN KEY ([MIQQuickDisconnectID]) REFERENCES [dbo].[MIQQuickDisconnect] ([MIQQuickDisconnectID])
ALTER TABLE [dbo].[Node] ADD CONSTRAINT [FK_dbo.Node_dbo.NodeType_NodeTypeID] FOREIGN KEY ([NodeTypeID]) REFERENCES [dbo].[NodeType] ([NodeTypeID])
ALTER TABLE [dbo].[Panel] ADD CONSTRAINT [FK_dbo.Panel_dbo.PanelControllerType_PanelControllerTypeID] FOREIGN KEY ([PanelControllerTypeID]) REFERENCES [dbo].[PanelControllerType] ([PanelControllerTypeID])
ALTER TABLE [dbo].[Panel] ADD CONSTRAINT [FK_dbo.Panel_dbo.Project_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[Project] ([ProjectID])
ALTER TABLE [dbo].[PanelOwner] ADD CONSTRAINT [FK_dbo.PanelOwner_dbo.Panel_PanelID] FOREIGN KEY ([PanelID]) REFERENCES [dbo].[Panel] ([PanelID])
ALTER TABLE [dbo].[PanelOwner] ADD CONSTRAINT [FK_dbo.PanelOwner_dbo.User_UserID] FOREIGN KEY ([UserID]) REFERENCES [dbo].[User] ([UserID])
ALTER TABLE [dbo].[PipeSize] ADD CONSTRAINT [FK_dbo.PipeSize_dbo.PipeType_PipeTypeID] FOREIGN KEY ([PipeTypeID]) REFERENCES [dbo].[PipeType] ([PipeTypeID])
ALTER TABLE [dbo].[PipeType] ADD CONSTRAINT [FK_dbo.PipeType_dbo.Project_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[Project] ([ProjectID])
ALTER TABLE [dbo].[PipeType] ADD CONSTRAINT [FK_dbo.PipeType_dbo.Unit_UnitID] FOREIGN KEY ([UnitID]) REFERENCES [dbo].[Unit] ([UnitID])
ALTER TABLE [dbo].[PipeTypeOwner] ADD CONSTRAINT [FK_dbo.PipeTypeOwner_dbo.PipeType_PipeTypeID] FOREIGN KEY ([PipeTypeID]) REFERENCES [dbo].[PipeType] ([PipeTypeID])
ALTER TABLE [dbo].[PipeTypeOwner] ADD CONSTRAINT [FK_dbo.PipeTypeOwner_dbo.User_UserID] FOREIGN KEY ([UserID]) REFERENCES [dbo].[User] ([UserID])
ALTER TABLE [dbo].[ProcessFluid] ADD CONSTRAINT [FK_dbo.ProcessFluid_dbo.Project_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[Project] ([ProjectID])
ALTER TABLE [dbo].[ProcessFluid] ADD CONSTRAINT [FK_dbo.ProcessFluid_dbo.Unit_UnitID] FOREIGN KEY ([UnitID]) REFERENCES [dbo].[Unit] ([UnitID])
ALTER TABLE [dbo].[ProcessFluidOwner] ADD CONSTRAINT [FK_dbo.ProcessFluidOwner_dbo.ProcessFluid_ProcessFluidID] FOREIGN KEY ([ProcessFluidID]) REFERENCES [dbo].[ProcessFluid] ([ProcessFluidID])
ALTER TABLE [dbo].[ProcessFluidOwner] ADD CONSTRAINT [FK_dbo.ProcessFluidOwner_dbo.User_UserID] FOREIGN KEY ([UserID]) REFERENCES [dbo].[User] ([UserID])
ALTER TABLE [dbo].[Project] ADD CONSTRAINT [FK_dbo.Project_dbo.AluminumTape_AluminumTapeID] FOREIGN KEY ([AluminumTapeID]) REFERENCES [dbo].[AluminumTape] ([AluminumTapeID])
ALTER TABLE [dbo].[Project] ADD CONSTRAINT [FK_dbo.Project_dbo.CircumferentialFixingTape_CircumferentialFixingTapeID] FOREIGN KEY ([CircumferentialFixingTapeID]) REFERENCES [dbo].[CircumferentialFixingTape] ([CircumferentialFixingTapeID])
ALTER TABLE [dbo].[Project] ADD CONSTRAINT [FK_dbo.Project_dbo.Culture_CultureID] FOREIGN KEY ([CultureID]) REFERENCES [dbo].[Culture] ([CultureID])
ALTER TABLE [dbo].[Project] ADD CONSTRAINT [FK_dbo.Project_dbo.ElectricalStandardsAgency_ElectricalStandardsAgencyID] FOREIGN KEY ([ElectricalStandardsAgencyID]) REFERENCES [dbo].[ElectricalStandardsAgency] ([ElectricalStandardsAgencyID])
ALTER TABLE [dbo].[Project] ADD CONSTRAINT [FK_dbo.Project_dbo.Unit_UnitID] FOREIGN KEY ([UnitID]) REFERENCES [dbo].[Unit] ([UnitID])
ALTER TABLE [dbo].[ProjectCatalogPartExtraRequirement] ADD CONSTRAINT [FK_dbo.ProjectCatalogPartExtraRequirement_dbo.Project_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[Project] ([ProjectID])
ALTER TABLE [dbo].[ProjectCatalogPartExtraRequirement] ADD CONSTRAINT [FK_dbo.ProjectCatalogPartExtraRequirement_dbo.SelectableCatalogPart_ParentCatalogPartID] FOREIGN KEY ([ParentCatalogPartID]) REFERENCES [dbo].[SelectableCatalogPart] ([SelectableCatalogPartID])
ALTER TABLE [dbo].[ProjectCatalogPartExtraRequirement] ADD CONSTRAINT [FK_dbo.ProjectCatalogPartExtraRequirement_dbo.SelectableCatalogPart_RequiredCatalogPartID] FOREIGN KEY ([RequiredCatalogPartID]) REFERENCES [dbo].[SelectableCatalogPart] ([SelectableCatalogPartID])
ALTER TABLE [dbo].[ProjectDefaultComponent] ADD CONSTRAINT [FK_dbo.ProjectDefaultComponent_dbo.DefaultComponent_DefaultComponentID] FOREIGN KEY ([DefaultComponentID]) REFERENCES [dbo].[DefaultComponent] ([DefaultComponentID])
ALTER TABLE [dbo].[ProjectDefaultComponent] ADD CONSTRAINT [FK_dbo.ProjectDefaultComponent_dbo.Project_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[Project] ([ProjectID]) ON DELETE CASCADE
ALTER TABLE [dbo].[ProjectDefaultMIQSpecification] ADD CONSTRAINT [FK_dbo.ProjectDefaultMIQSpecification_dbo.DefaultMIQSpecification_DefaultMIQSpecificationID] FOREIGN KEY ([DefaultMIQSpecificationID]) REFERENCES [dbo].[DefaultMIQSpecification] ([DefaultMIQSpecificationID])
ALTER TABLE [dbo].[ProjectDefaultMIQSpecification] ADD CONSTRAINT [FK_dbo.ProjectDefaultMIQSpecification_dbo.Project_Project_ProjectID] FOREIGN KEY ([Project_ProjectID]) REFERENCES [dbo].[Project] ([ProjectID])
ALTER TABLE [dbo].[ProjectDefaultTagName] ADD CONSTRAINT [FK_dbo.ProjectDefaultTagName_dbo.DefaultTagField_DefaultTagFieldID] FOREIGN KEY ([DefaultTagFieldID]) REFERENCES [dbo].[DefaultTagField] ([DefaultTagFieldID])
ALTER TABLE [dbo].[ProjectDefaultTagName] ADD CONSTRAINT [FK_dbo.ProjectDefaultTagName_dbo.Project_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[Project] ([ProjectID])
ALTER TABLE [dbo].[ProjectOwner] ADD CONSTRAINT [FK_dbo.ProjectOwner_dbo.Project_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[Project] ([ProjectID])
ALTER TABLE [dbo].[ProjectOwner] ADD CONSTRAINT [FK_dbo.ProjectOwner_dbo.User_UserID] FOREIGN KEY ([UserID]) REFERENCES [dbo].[User] ([UserID])
ALTER TABLE [dbo].[Segment] ADD CONSTRAINT [FK_dbo.Segment_dbo.Cable_CableID] FOREIGN KEY ([CableID]) REFERENCES [dbo].[Cable] ([CableID])
ALTER TABLE [dbo].[Segment] ADD CONSTRAINT [FK_dbo.Segment_dbo.Connection_ConnectionID] FOREIGN KEY ([ConnectionID]) REFERENCES [dbo].[Connection] ([ConnectionID])
ALTER TABLE [dbo].[Segment] ADD CONSTRAINT [FK_dbo.Segment_dbo.InsulationDimension_NonPipeTouchingInsulationDimensionID] FOREIGN KEY ([NonPipeTouchingInsulationDimensionID]) REFERENCES [dbo].[InsulationDimension] ([InsulationDimensionID])
ALTER TABLE [dbo].[Segment] ADD CONSTRAINT [FK_dbo.Segment_dbo.InsulationDimension_PipeTouchingInsulationDimensionID] FOREIGN KEY ([PipeTouchingInsulationDimensionID]) REFERENCES [dbo].[InsulationDimension] ([InsulationDimensionID])
ALTER TABLE [dbo].[Segment] ADD CONSTRAINT [FK_dbo.Segment_dbo.InsulationSize_InsulationSizeID] FOREIGN KEY ([InsulationSizeID]) REFERENCES [dbo].[InsulationSize] ([InsulationSizeID])
ALTER TABLE [dbo].[Segment] ADD CONSTRAINT [FK_dbo.Segment_dbo.InsulationType_NonPipeTouchingInsulationTypeID] FOREIGN KEY ([NonPipeTouchingInsulationTypeID]) REFERENCES [dbo].[InsulationType] ([InsulationTypeID])
ALTER TABLE [dbo].[Segment] ADD CONSTRAINT [FK_dbo.Segment_dbo.InsulationType_PipeTouchingInsulationTypeID] FOREIGN KEY ([PipeTouchingInsulationTypeID]) REFERENCES [dbo].[InsulationType] ([InsulationTypeID])
ALTER TABLE [dbo].[Segment] ADD CONSTRAINT [FK_dbo.Segment_dbo.Node_NodeEndID] FOREIGN KEY ([NodeEndID]) REFERENCES [dbo].[Node] ([NodeID])
ALTER TABLE [dbo].[Segment] ADD CONSTRAINT [FK_dbo.Segment_dbo.Node_NodeStartID] FOREIGN KEY ([NodeStartID]) REFERENCES [dbo].[Node] ([NodeID])
ALTER TABLE [dbo].[Segment] ADD CONSTRAINT [FK_dbo.Segment_dbo.PipeSize_PipeSizeID] FOREIGN KEY ([PipeSizeID]) REFERENCES [dbo].[PipeSize] ([PipeSizeID])
ALTER TABLE [dbo].[Segment] ADD CONSTRAINT [FK_dbo.Segment_dbo.PipeType_PipeTypeID] FOREIGN KEY ([PipeTypeID]) REFERENCES [dbo].[PipeType] ([PipeTypeID])
ALTER TABLE [dbo].[Segment] ADD CONSTRAINT [FK_dbo.Segment_dbo.WeatherBarrier_WeatherBarrierID] FOREIGN KEY ([WeatherBarrierID]) REFERENCES [dbo].[WeatherBarrier] ([WeatherBarrierID])
ALTER TABLE [dbo].[SegmentHeatSink] ADD CONSTRAINT [FK_dbo.SegmentHeatSink_dbo.HeatSinkPipeProperty_HeatSinkPipePropertyID] FOREIGN KEY ([HeatSinkPipePropertyID]) REFERENCES [dbo].[HeatSinkPipeProperty] ([HeatSinkPipePropertyID])
ALTER TABLE [dbo].[SegmentHeatSink] ADD CONSTRAINT [FK_dbo.SegmentHeatSink_dbo.Segment_SegmentID] FOREIGN KEY ([SegmentID]) REFERENCES [dbo].[Segment] ([SegmentID])
ALTER TABLE [dbo].[SegmentReference] ADD CONSTRAINT [FK_dbo.SegmentReference_dbo.Segment_SegmentID] FOREIGN KEY ([SegmentID]) REFERENCES [dbo].[Segment] ([SegmentID])
ALTER TABLE [dbo].[SelectableCatalogPart] ADD CONSTRAINT [FK_dbo.SelectableCatalogPart_dbo.CatalogPart_CatalogPartID] FOREIGN KEY ([CatalogPartID]) REFERENCES [dbo].[CatalogPart] ([CatalogPartID])
ALTER TABLE [dbo].[SelectableCatalogPart] ADD CONSTRAINT [FK_dbo.SelectableCatalogPart_dbo.ComponentField_ComponentFieldID] FOREIGN KEY ([ComponentFieldID]) REFERENCES [dbo].[ComponentField] ([ComponentFieldID])
ALTER TABLE [dbo].[SelectableCatalogPart] ADD CONSTRAINT [FK_dbo.SelectableCatalogPart_dbo.Project_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[Project] ([ProjectID])
ALTER TABLE [dbo].[TagTemplateLabel] ADD CONSTRAINT [FK_dbo.TagTemplateLabel_dbo.TagLayer_TagLayerID] FOREIGN KEY ([TagLayerID]) REFERENCES [dbo].[TagLayer] ([ID])
ALTER TABLE [dbo].[TClassCompatibility] ADD CONSTRAINT [FK_dbo.TClassCompatibility_dbo.ElectricalStandardsClass_ElectricalStandardsClassID] FOREIGN KEY ([ElectricalStandardsClassID]) REFERENCES [dbo].[ElectricalStandardsClass] ([ElectricalStandardsClassID])
ALTER TABLE [dbo].[TClassCompatibility] ADD CONSTRAINT [FK_dbo.TClassCompatibility_dbo.TClass_TClassID] FOREIGN KEY ([TClassID]) REFERENCES [dbo].[TClass] ([TClassID])
ALTER TABLE [dbo].[UserSettings] ADD CONSTRAINT [FK_dbo.UserSettings_dbo.ElectricalStandardsAgency_DefaultElectricalStandardsAgencyId] FOREIGN KEY ([DefaultElectricalStandardsAgencyId]) REFERENCES [dbo].[ElectricalStandardsAgency] ([ElectricalStandardsAgencyID])
ALTER TABLE [dbo].[UserSettings] ADD CONSTRAINT [FK_dbo.UserSettings_dbo.Unit_DefaultUnitID] FOREIGN KEY ([DefaultUnitID]) REFERENCES [dbo].[Unit] ([UnitID])
ALTER TABLE [dbo].[UserSettings] ADD CONSTRAINT [FK_dbo.UserSettings_dbo.UserSettingDefaultPaperType_UserSettingDefaultPaperTypeID] FOREIGN KEY ([UserSettingDefaultPaperTypeID]) REFERENCES [dbo].[UserSettingDefaultPaperType] ([UserSettingDefaultPaperTypeID])
ALTER TABLE [Report].[MIQColdLeadGlandConnectorUnitDesignFittingSize] ADD CONSTRAINT [FK_Report.MIQColdLeadGlandConnectorUnitDesignFittingSize_Report.MIQColdLeadGauge_ColdLeadGaugeID] FOREIGN KEY ([ColdLeadGaugeID]) REFERENCES [Report].[MIQColdLeadGauge] ([ID])
ALTER TABLE [Report].[MIQColdLeadGlandConnectorUnitDesignFittingSize] ADD CONSTRAINT [FK_Report.MIQColdLeadGlandConnectorUnitDesignFittingSize_Report.MIQDesignType_DesignTypeID] FOREIGN KEY ([DesignTypeID]) REFERENCES [Report].[MIQDesignType] ([ID])
ALTER TABLE [Report].[MIQColdLeadGlandConnectorUnitDesignFittingSize] ADD CONSTRAINT [FK_Report.MIQColdLeadGlandConnectorUnitDesignFittingSize_Report.MIQFittingSize_FittingSizeID] FOREIGN KEY ([FittingSizeID]) REFERENCES [Report].[MIQFittingSize] ([ID])
ALTER TABLE [Report].[MIQColdLeadGlandConnectorUnitDesignFittingSize] ADD CONSTRAINT [FK_Report.MIQColdLeadGlandConnectorUnitDesignFittingSize_Report.MIQUnitType_UnitTypeID] FOREIGN KEY ([UnitTypeID]) REFERENCES [Report].[MIQUnitType] ([ID])
ALTER TABLE [Report].[MIQFittingSize] ADD CONSTRAINT [FK_Report.MIQFittingSize_Report.MIQUnitType_UnitTypeID] FOREIGN KEY ([UnitTypeID]) REFERENCES [Report].[MIQUnitType] ([ID])
ALTER TABLE [Report].[MIQReportMarkingDescription] ADD CONSTRAINT [FK_Report.MIQReportMarkingDescription_Report.StandardsAgencyType_AgencyTypeID] FOREIGN KEY ([AgencyTypeID]) REFERENCES [Report].[StandardsAgencyType] ([ID])
ALTER TABLE [Report].[MIQReportMarkingDescription] ADD CONSTRAINT [FK_Report.MIQReportMarkingDescription_Report.StandardsClassType_ClassTypeID] FOREIGN KEY ([ClassTypeID]) REFERENCES [Report].[StandardsClassType] ([ID])
ALTER TABLE [Report].[MIQReportMarkingDescription] ADD CONSTRAINT [FK_Report.MIQReportMarkingDescription_Report.StandardsDivisionType_DivisionTypeID] FOREIGN KEY ([DivisionTypeID]) REFERENCES [Report].[StandardsDivisionType] ([ID])
ALTER TABLE [Report].[MIQReportMarkingDescription] ADD CONSTRAINT [FK_Report.MIQReportMarkingDescription_Report.StandardsGroupType_GroupTypeID] FOREIGN KEY ([GroupTypeID]) REFERENCES [Report].[StandardsGroupType] ([ID])
ALTER TABLE [Report].[MIQReportMarkingDescription] ADD CONSTRAINT [FK_Report.MIQReportMarkingDescription_Report.StandardsZoneType_ZoneTypeID] FOREIGN KEY ([ZoneTypeID]) REFERENCES [Report].[StandardsZoneType] ([ID])
GO

/* Loads of a project's panels (007 PanelViewContext, 019 read models): a circuit whose heater sets share one
   breaker, each heater set of the other circuits, and each external load, with the breaker it is on, if any. */
CREATE VIEW [dbo].[vw_CircuitLoads]
AS
SELECT l.ProjectID, p.ProjectName, pn.PanelName, b.PanelID, l.BreakerID, pn.PanelControllerTypeID, pn.MainBreakerSize,
       pn.TransformerSize, b.BreakerNumber, b.SpaceNumber, b.BreakerPhaseTypeID, b.ControlPoint, l.IsAllHeaterSetsOnSingleBreaker,
       l.BreakerLoadID, l.LoadItemID, l.IsExternalLoadCircuit, l.IsDesignHeaterSet, l.IsDesignCircuit, l.LoadID, l.LoadName,
       l.CircuitID, l.CircuitName, l.ConnectionID, l.ConnectionName, l.CircuitBreakerSize, l.CircuitBreakerTypeID, l.MaxAmps,
       l.OperatingAmps, l.MaxWatts, l.OperatingWatts, l.Volts, l.CurrentBOW, l.CurrentTOW, u.UserID, u.Username, u.DisplayName
FROM (
    SELECT c.ProjectID, cb.BreakerID, c.AllHeaterSetsOnSingleBreaker AS IsAllHeaterSetsOnSingleBreaker,
           cb.DesignCircuitBreakerID AS BreakerLoadID, c.CircuitID AS LoadItemID, CAST(0 AS BIT) AS IsExternalLoadCircuit,
           CAST(0 AS BIT) AS IsDesignHeaterSet, CAST(1 AS BIT) AS IsDesignCircuit, c.CircuitID AS LoadID, c.CircuitName AS LoadName,
           c.CircuitID, c.CircuitName, CAST(NULL AS UNIQUEIDENTIFIER) AS ConnectionID, CAST(NULL AS NVARCHAR(50)) AS ConnectionName,
           c.CircuitBreakerSize, c.CircuitBreakerTypeID, a.MaxAmps, a.OperatingAmps, a.MaxAmps * c.Voltage AS MaxWatts,
           dc.CircuitOperatingLoad AS OperatingWatts, c.Voltage AS Volts, a.CurrentBOW, a.CurrentTOW, o.UserID
    FROM [dbo].[Circuit] c
    JOIN [dbo].[DesignCircuit] dc ON dc.CircuitID = c.CircuitID
    LEFT JOIN (SELECT cn.CircuitID, SUM(h.MaximumCurrent) AS MaxAmps, SUM(h.OperatingCurrent) AS OperatingAmps,
                      SUM(h.CurrentBOW) AS CurrentBOW, SUM(h.CurrentTOW) AS CurrentTOW
               FROM [dbo].[DesignHeaterSet] h JOIN [dbo].[Connection] cn ON cn.ConnectionID = h.DesignConnectionID
               GROUP BY cn.CircuitID) a ON a.CircuitID = c.CircuitID
    LEFT JOIN [dbo].[DesignCircuitBreaker] cb ON cb.DesignCircuitID = c.CircuitID
    LEFT JOIN [dbo].[CircuitOwner] o ON o.CircuitID = c.CircuitID
    WHERE c.AllHeaterSetsOnSingleBreaker = 1
    UNION ALL
    SELECT c.ProjectID, hb.BreakerID, c.AllHeaterSetsOnSingleBreaker, hb.DesignHeaterSetBreakerID, h.DesignHeaterSetID,
           CAST(0 AS BIT), CAST(1 AS BIT), CAST(0 AS BIT), h.DesignHeaterSetID, ISNULL(h.HeaterSetName, c.CircuitName),
           c.CircuitID, c.CircuitName, cn.ConnectionID, cn.ConnectionName, c.CircuitBreakerSize, c.CircuitBreakerTypeID,
           h.MaximumCurrent, h.OperatingCurrent, h.MaximumCurrent * c.Voltage, h.OperatingWatts, c.Voltage, h.CurrentBOW,
           h.CurrentTOW, o.UserID
    FROM [dbo].[DesignHeaterSet] h
    JOIN [dbo].[Connection] cn ON cn.ConnectionID = h.DesignConnectionID
    JOIN [dbo].[Circuit] c ON c.CircuitID = cn.CircuitID
    LEFT JOIN [dbo].[DesignHeaterSetBreaker] hb ON hb.DesignHeaterSetID = h.DesignHeaterSetID
    LEFT JOIN [dbo].[CircuitOwner] o ON o.CircuitID = c.CircuitID
    WHERE c.AllHeaterSetsOnSingleBreaker = 0
    UNION ALL
    SELECT e.ProjectID, eb.BreakerID, CAST(1 AS BIT), eb.ExternalLoadCircuitBreakerID, e.ExternalLoadCircuitID,
           CAST(1 AS BIT), CAST(0 AS BIT), CAST(0 AS BIT), e.ExternalLoadCircuitID, e.Name, e.ExternalLoadCircuitID, e.Name,
           NULL, NULL, e.CircuitBreakerSize, 0, e.MaxAmps, e.OperatingAmps, e.MaxWatts, e.OperatingWatts, e.Volts, NULL, NULL,
           o.UserID
    FROM [dbo].[ExternalLoadCircuit] e
    LEFT JOIN [dbo].[ExternalLoadCircuitBreaker] eb ON eb.ExternalLoadCircuitID = e.ExternalLoadCircuitID
    LEFT JOIN [dbo].[ExternalLoadCircuitOwner] o ON o.ExternalLoadCircuitID = e.ExternalLoadCircuitID
) l
JOIN [dbo].[Project] p ON p.ProjectID = l.ProjectID
LEFT JOIN [dbo].[Breaker] b ON b.BreakerID = l.BreakerID
LEFT JOIN [dbo].[Panel] pn ON pn.PanelID = b.PanelID
LEFT JOIN [dbo].[User] u ON u.UserID = l.UserID
GO

/* The loads that are on a breaker. */
CREATE VIEW [dbo].[vw_PanelBreakerLoads]
AS
SELECT ProjectID, ProjectName, PanelName, PanelID, BreakerID, PanelControllerTypeID, MainBreakerSize, TransformerSize, BreakerNumber,
       SpaceNumber, BreakerPhaseTypeID, ControlPoint, IsAllHeaterSetsOnSingleBreaker, BreakerLoadID, LoadItemID, IsExternalLoadCircuit,
       IsDesignHeaterSet, IsDesignCircuit, LoadID, LoadName, CircuitID, CircuitName, ConnectionID, ConnectionName, CircuitBreakerSize,
       MaxAmps, OperatingAmps, MaxWatts, OperatingWatts, Volts, CurrentBOW, CurrentTOW, UserID, Username, DisplayName
FROM [dbo].[vw_CircuitLoads]
WHERE BreakerID IS NOT NULL
GO

/* Schema version and collaboration revision, read by the version checks (031 DatabaseUtils, 019 SQLConnectionChecker);
   the database tool adds DatabaseType after this script. */
INSERT INTO [dbo].[LocalConfiguration] ([configuration_name], [configuration_type], [configuration_value])
VALUES (N'DatabaseSchemaVersion', N'String', N'6.1.21.14'),
       (N'CollaborationCompatibilityRevision', N'Int', N'14')
GO

/* Reference data: the rows the programs read; IDs of enum-keyed tables are the values of the enums (016, 006). */
SET IDENTITY_INSERT [dbo].[AluminumTape] ON
INSERT INTO [dbo].[AluminumTape] ([AluminumTapeID], [AluminumTapeName], [TapeWidth], [ProgramSelect])
VALUES (1, N'DB_AluminumTape_AL20LAL20H', 2, 1),
       (2, N'DB_AluminumTape_AL20H', 2, 0),
       (3, N'DB_AluminumTape_AL30LAL30H', 3, 1),
       (4, N'DB_AluminumTape_AL30H', 3, 0),
       (5, N'Aluminum tape', 2, 0),
       (6, N'Aluminum tape with movable slitter strip', 2, 0),
       (7, N'Woven glass tape 2 in', 2, 0),
       (8, N'Woven glass tape 7 in', 7, 0),
       (9, N'FBrazed', 2, 0)
SET IDENTITY_INSERT [dbo].[AluminumTape] OFF
GO

SET IDENTITY_INSERT [dbo].[AnalysisType] ON
INSERT INTO [dbo].[AnalysisType] ([AnalysisTypeID], [AnalysisTypeName], [IsActive])
VALUES (0, N'DB_AnalysisType_TemperatureMaintenance', 1),
       (1, N'No Calculation', 1),
       (3, N'DB_AnalysisType_HeatUp', 1),
       (4, N'DB_AnalysisType_DoubleLayerInsulation', 1),
       (5, N'DB_AnalysisType_CoolDown', 1)
SET IDENTITY_INSERT [dbo].[AnalysisType] OFF
GO

SET IDENTITY_INSERT [dbo].[AreaClassificationType] ON
INSERT INTO [dbo].[AreaClassificationType] ([AreaClassificationTypeID], [AreaClassificationTypeName])
VALUES (1, N'Divisions'),
       (2, N'Zones')
SET IDENTITY_INSERT [dbo].[AreaClassificationType] OFF
GO

INSERT INTO [dbo].[BOMPackageGrouping] ([CatalogPart], [GroupSize], [UnitOverride], [InvertedGroupSize], [OriginalUnit])
VALUES (N'B-10', 100, N'Box of 100', 0, N'REPORT_BoM_Glom_Each'),
       (N'B-21', 100, N'Box of 100', 0, N'REPORT_BoM_Glom_Each')
GO

SET IDENTITY_INSERT [dbo].[BreakerPhaseType] ON
INSERT INTO [dbo].[BreakerPhaseType] ([BreakerPhaseTypeID], [BreakerPhaseTypeName])
VALUES (1, N'DB_A'),
       (2, N'DB_B'),
       (3, N'DB_C')
SET IDENTITY_INSERT [dbo].[BreakerPhaseType] OFF
GO

SET IDENTITY_INSERT [dbo].[CableFamily] ON
INSERT INTO [dbo].[CableFamily] ([CableFamilyID], [CableFamilyName], [Description], [IsParallel], [NumberOfConductors], [Zoned], [MaxMaintainTempF], [MaxMaintainTempC], [MaxExposureTempF], [MaxExposureTempC], [MaxIntermittentOffTempF], [MaxIntermittentOffTempC], [MaxIntermittentOnTempF], [MaxIntermittentOnTempC], [MaxWattDensityPerFoot], [ConductorCoefficient1], [ConductorCoefficient2], [ConductorCoefficient3], [BusWireOhmsPerFootAt68F], [BusWireAlphaCoefficient], [StandardChannelHeight], [SpiralChannelHeight], [IsUSPartNumber], [CatalogFormatArg0], [HasOptionFOJ], [SupportsOrganicsExposure], [MetallicPipeChannelDeratingFactor], [NonMetallicPipeChannelDeratingFactor], [IsValidForNonMetallicPipe], [DescriptionShort], [MetallicPipeChannelDeratingFactorTop], [Deprecated], [NextOrdinalID])
VALUES (2, 'HTSX', 'DB_CableFamily_HTSX_Description', 1, 2, 0, 250, 121, 482, 250, 482, 250, 482, 250, 20.0, 0, 1.0, 0, 0.00253, 0.00393, 0.25, 0.2, 1, 'HTSX', 0, 1, 1.0, 0.6, 1, 'HTSX', 1.0, 0, NULL),
       (4, 'BSX', 'DB_CableFamily_BSX_Description', 1, 2, 0, 150, 66, 185, 85, NULL, NULL, NULL, NULL, 20.0, 0, 1.0, 0, 0.00402, 0.00393, 0.25, 0.2, 1, 'BSX', 0, 1, 1.0, 0.6, 1, 'BSX', 1.0, 0, NULL),
       (16, 'HPT', 'DB_CableFamily_HPT_Description', 1, 2, 0, 300, 149, 500, 260, 500, 260, 500, 260, 20.0, 0, 1.0, 0, 0.00253, 0.00393, 0.3, 0.24, 1, 'HPT', 0, 1, 1.0, 0.6, 1, 'HPT', 1.0, 0, NULL),
       (26, 'MIQ_2S_300', 'DB_CableFamily_MIQ_2S_300_Description', 0, 2, 0, 300, 149, 400, 204, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0.25, 0.2, 1, 'MIQ', 0, 0, 1.0, NULL, 0, 'MIQ_2S_300', 1.0, 0, NULL),
       (35, 'TracerLine', 'TracerLine', 1, 2, 0, 150, 66, 185, 85, NULL, NULL, NULL, NULL, 20.0, 0, 1.0, 0, 0.00402, 0.00393, 0.25, 0.2, 1, 'TracerLine', 0, 1, 1.0, 0.6, 1, 'TracerLine', 1.0, 0, NULL)
SET IDENTITY_INSERT [dbo].[CableFamily] OFF
GO

SET IDENTITY_INSERT [dbo].[Cable] ON
INSERT INTO [dbo].[Cable] ([CableID], [CatalogNumber], [CatalogFormatArg1], [CatalogFormatArg2], [MaxOpConductorTempF], [MaxOpConductorTempC], [MaxHazConductorTempF], [MaxHazConductorTempC], [MaxHazSheathTempF], [MaxHazSheathTempC], [MaxSheathTempF], [MaxSheathTempC], [MinVAC], [MaxVAC], [OperatingAmps], [StartupAmps], [OhmsPerFootAt68F], [AlphaCoefficient], [DiameterFt], [CableArea], [MaxLengthFt], [WPCM], [CableFamilyID], [CableNumber], [IsAvailable], [OhmsPerZone])
VALUES (202, '6HTSX1', 6, 1, 482, 250, 482, 250, 392, 200, 392, 200, 100, 130, 30, 40, NULL, NULL, 0.03, 0.1, 1000, 1.0, 2, 1, 1, NULL),
       (204, '12HTSX1', 12, 1, 482, 250, 482, 250, 392, 200, 392, 200, 100, 130, 30, 40, NULL, NULL, 0.03, 0.1, 1000, 1.0, 2, 3, 1, NULL),
       (208, '6HTSX2', 6, 2, 482, 250, 482, 250, 392, 200, 392, 200, 200, 277, 30, 40, NULL, NULL, 0.03, 0.1, 1000, 1.0, 2, 7, 1, NULL),
       (210, '12HTSX2', 12, 2, 482, 250, 482, 250, 392, 200, 392, 200, 200, 277, 30, 40, NULL, NULL, 0.03, 0.1, 1000, 1.0, 2, 9, 1, NULL),
       (402, '5BSX1', 5, 1, 185, 85, 185, 85, 185, 85, 185, 85, 100, 130, 30, 40, NULL, NULL, 0.03, 0.1, 1000, 1.0, 4, 1, 1, NULL),
       (403, '8BSX1', 8, 1, 185, 85, 185, 85, 185, 85, 185, 85, 100, 130, 30, 40, NULL, NULL, 0.03, 0.1, 1000, 1.0, 4, 2, 1, NULL),
       (406, '5BSX2', 5, 2, 185, 85, 185, 85, 185, 85, 185, 85, 200, 277, 30, 40, NULL, NULL, 0.03, 0.1, 1000, 1.0, 4, 5, 1, NULL),
       (407, '8BSX2', 8, 2, 185, 85, 185, 85, 185, 85, 185, 85, 200, 277, 30, 40, NULL, NULL, 0.03, 0.1, 1000, 1.0, 4, 6, 1, NULL),
       (1601, 'HPT5-1', 5, 1, 500, 260, 500, 260, 500, 260, 500, 260, 100, 130, 30, 40, NULL, NULL, 0.03, 0.1, 1000, 1.0, 16, 0, 1, NULL),
       (1602, 'HPT10-1', 10, 1, 500, 260, 500, 260, 500, 260, 500, 260, 100, 130, 30, 40, NULL, NULL, 0.03, 0.1, 1000, 1.0, 16, 1, 1, NULL),
       (1609, 'HPT5-2', 5, 2, 500, 260, 500, 260, 500, 260, 500, 260, 200, 277, 30, 40, NULL, NULL, 0.03, 0.1, 1000, 1.0, 16, 8, 1, NULL),
       (1610, 'HPT10-2', 10, 2, 500, 260, 500, 260, 500, 260, 500, 260, 200, 277, 30, 40, NULL, NULL, 0.03, 0.1, 1000, 1.0, 16, 9, 1, NULL),
       (3501, '5TL1', 5, 1, 185, 85, 185, 85, 185, 85, 185, 85, 100, 130, 30, 40, NULL, NULL, 0.03, 0.1, 1000, 1.0, 35, 0, 1, NULL),
       (3502, '8TL1', 8, 1, 185, 85, 185, 85, 185, 85, 185, 85, 100, 130, 30, 40, NULL, NULL, 0.03, 0.1, 1000, 1.0, 35, 1, 1, NULL),
       (2601, 'MIQ2S300-100', 0.1, NULL, 482, 250, 482, 250, 400, 204, 400, 204, NULL, 300, 20, 20, 0.1, 0.00017, 0.02, 0.05, 3000, 1.0, 26, 0, 1, NULL),
       (2602, 'MIQ2S300-050', 0.05, NULL, 482, 250, 482, 250, 400, 204, 400, 204, NULL, 300, 30, 30, 0.05, 0.00017, 0.02, 0.05, 3000, 1.0, 26, 1, 1, NULL),
       (2603, 'MIQ2S300-025', 0.025, NULL, 482, 250, 482, 250, 400, 204, 400, 204, NULL, 300, 40, 40, 0.025, 0.00393, 0.02, 0.05, 3000, 1.0, 26, 2, 1, NULL),
       (2604, 'MIQ2S300-200', 0.2, NULL, 482, 250, 482, 250, 400, 204, 400, 204, NULL, 300, 40, 40, 0.2, 0.00017, 0.02, 0.05, 3000, 1.0, 26, 3, 1, NULL),
       (2605, 'MIQ2S300-400', 0.4, NULL, 482, 250, 482, 250, 400, 204, 400, 204, NULL, 300, 40, 40, 0.4, 0.00017, 0.02, 0.05, 3000, 1.0, 26, 4, 1, NULL),
       (2606, 'MIQ2S300-800', 0.8, NULL, 482, 250, 482, 250, 400, 204, 400, 204, NULL, 300, 40, 40, 0.8, 0.00017, 0.02, 0.05, 3000, 1.0, 26, 5, 1, NULL),
       (2607, 'MIQ2S300-1600', 1.6, NULL, 482, 250, 482, 250, 400, 204, 400, 204, NULL, 300, 40, 40, 1.6, 0.00017, 0.02, 0.05, 3000, 1.0, 26, 6, 1, NULL)
SET IDENTITY_INSERT [dbo].[Cable] OFF
GO

SET IDENTITY_INSERT [dbo].[CableFamilyCertification] ON
INSERT INTO [dbo].[CableFamilyCertification] ([CableFamilyCertificationID], [CableFamilyID], [CatalogNumberFormat], [IsOrganicsExposureAllowed])
VALUES (2, 2, '{1:0.###}{0}{2}', 1),
       (4, 4, '{1:0.###}{0}{2}', 1),
       (16, 16, '{1:0.###}{0}{2}', 1),
       (26, 26, '{0}-{1:0.###}', 0),
       (35, 35, '{1:0.###}{0}{2}', 1)
SET IDENTITY_INSERT [dbo].[CableFamilyCertification] OFF
GO

SET IDENTITY_INSERT [dbo].[CablePart] ON
INSERT INTO [dbo].[CablePart] ([CablePartID], [CableFamilyCertificationID], [CableID], [PartNumber])
VALUES (202, 2, 202, 'P00202'),
       (204, 2, 204, 'P00204'),
       (208, 2, 208, 'P00208'),
       (210, 2, 210, 'P00210'),
       (402, 4, 402, 'P00402'),
       (403, 4, 403, 'P00403'),
       (406, 4, 406, 'P00406'),
       (407, 4, 407, 'P00407'),
       (1601, 16, 1601, 'P01601'),
       (1602, 16, 1602, 'P01602'),
       (1609, 16, 1609, 'P01609'),
       (1610, 16, 1610, 'P01610'),
       (3501, 35, 3501, 'P03501'),
       (3502, 35, 3502, 'P03502'),
       (2601, 26, 2601, 'P02601'),
       (2602, 26, 2602, 'P02602'),
       (2603, 26, 2603, 'P02603'),
       (2604, 26, 2604, 'P02604'),
       (2605, 26, 2605, 'P02605'),
       (2606, 26, 2606, 'P02606'),
       (2607, 26, 2607, 'P02607')
SET IDENTITY_INSERT [dbo].[CablePart] OFF
GO

INSERT INTO [dbo].[CatalogPartType] ([CatalogPartTypeID], [CatalogPartTypeName])
VALUES (10, N'General'),
       (110, N'Component_ConnectionKit'),
       (120, N'DB_CatalogPartType_CatalogPartTypeName_LocalControl'),
       (130, N'DB_CatalogPartType_CatalogPartTypeName_Sensor'),
       (211, N'TerminationKit_Parallel_PETK'),
       (212, N'TerminationKit_Parallel_SCTK'),
       (213, N'TerminationKit_Parallel_ET'),
       (220, N'TerminationKit_Series_MIQ'),
       (230, N'TerminationKit_Series_TEK_HTEK'),
       (240, N'TerminationKit_Series_TESH')
GO

INSERT INTO [dbo].[CatalogPart] ([CatalogPartID], [CatalogPartTypeID], [CatalogNumber], [PartNumber], [Description], [CatalogPartImageID], [MaxPipeExposureTempF], [MaxPipeExposureTempC], [MinInstallTempF], [MinInstallTempC], [MinAmbientTempRangeF], [MinAmbientTempRangeC], [MaxAmbientTempRangeF], [MaxAmbientTempRangeC], [AmbientDependentForTRating], [MaxAmbientT6RatingF], [MaxAmbientT6RatingC], [MaxAmbientT5RatingF], [MaxAmbientT5RatingC], [MaxAmbientT4RatingF], [MaxAmbientT4RatingC], [MaxCurrentRatingAmps], [CurrentDependentForTRating], [MaxCurrentT6RatingAmps], [MaxCurrentT4RatingAmps], [MaxVoltageRating], [IsPowerOutputDependent], [DescriptionShort], [MaxCurrentT5RatingAmps], [LowAmbientLimitTempF], [LowAmbientLimitTempC], [LowAmbientMaxCurrentT4RatingAmps], [LowAmbientMaxCurrentT5RatingAmps], [LowAmbientMaxCurrentT6RatingAmps], [ParentCatalogPartID], [IsActive])
VALUES (1, 10, 'B-10', '10001', 'DB_CatalogPart_Desc_B_10', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_B_10', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (2, 10, 'B-21', '10002', 'DB_CatalogPart_Desc_B_21', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_B_21', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (3, 10, 'B-4', '10003', 'DB_CatalogPart_Desc_B_4', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_B_4', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (4, 10, 'BandingCrimpSeal', '10004', 'DB_CatalogPart_Desc_BandingCrimpSeal', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_BandingCrimpSeal', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (7, 10, 'StainlessSteelBanding02', '10007', 'DB_CatalogPart_Desc_StainlessSteelBanding02', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_StainlessSteelBanding02', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (11, 10, 'CautionLabelPackage', '10011', 'DB_CatalogPart_Desc_CautionLabelPackage', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_CautionLabelPackage', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (189, 10, 'StainlessSteelTieWire', '10189', 'DB_CatalogPart_Desc_StainlessSteelTieWire', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_StainlessSteelTieWire', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (129, 10, 'Tape-Aluminum-2InchWide-LowTemperature', '10129', 'DB_CatalogPart_Desc_Tape_Aluminum_2InchWide_LowTemperature', NULL, 300, 149, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_Tape_Aluminum_2InchWide_LowTemperature', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (130, 10, 'Tape-Aluminum-3InchWide-LowTemperature', '10130', 'DB_CatalogPart_Desc_Tape_Aluminum_3InchWide_LowTemperature', NULL, 300, 149, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_Tape_Aluminum_3InchWide_LowTemperature', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (131, 10, 'Tape-Aluminum-2InchWide-HighTemperature', '10131', 'DB_CatalogPart_Desc_Tape_Aluminum_2InchWide_HighTemperature', NULL, 500, 260, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_Tape_Aluminum_2InchWide_HighTemperature', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (132, 10, 'Tape-Aluminum-3InchWide-HighTemperature', '10132', 'DB_CatalogPart_Desc_Tape_Aluminum_3InchWide_HighTemperature', NULL, 500, 260, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_Tape_Aluminum_3InchWide_HighTemperature', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (133, 10, 'Tape-Polyester-HighTemperature', '10133', 'DB_CatalogPart_Desc_Tape_Polyester_HighTemperature', NULL, 356, 180, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_Tape_Polyester_HighTemperature', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (134, 10, 'Tape-Polyester-LowTemperature', '10134', 'DB_CatalogPart_Desc_Tape_Polyester_LowTemperature', NULL, 212, 100, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_Tape_Polyester_LowTemperature', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (331, 10, 'TFK1SS', '10331', 'DB_CatalogPart_Desc_TFK1SS', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_TFK1SS', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (332, 10, 'TFK2SS', '10332', 'DB_CatalogPart_Desc_TFK2SS', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_TFK2SS', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (333, 10, 'TFK8SS', '10333', 'DB_CatalogPart_Desc_TFK8SS', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_TFK8SS', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (334, 10, 'T31', '10334', 'DB_CatalogPart_Desc_T31', NULL, 350, 177, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_T31', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (335, 10, 'T991', '10335', 'DB_CatalogPart_Desc_T991', NULL, 700, 371, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'DB_CatalogPart_Short_T991', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (27, 213, 'ET-6C', '10027', 'DB_CatalogPart_Desc_ET_6C', NULL, 482, 250, -40, -40, -40, -40, 104, 40, 0, NULL, NULL, NULL, NULL, NULL, NULL, 40, 0, NULL, NULL, 600, 0, 'DB_CatalogPart_Short_ET_6C', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (28, 213, 'ET-8C', '10028', 'DB_CatalogPart_Desc_ET_8C', NULL, 482, 250, -40, -40, -40, -40, 104, 40, 0, NULL, NULL, NULL, NULL, NULL, NULL, 40, 0, NULL, NULL, 600, 0, 'DB_CatalogPart_Short_ET_8C', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (336, 211, 'PETK10', '10336', 'DB_CatalogPart_Desc_PETK10', NULL, 500, 260, -40, -40, -40, -40, 104, 40, 0, NULL, NULL, NULL, NULL, NULL, NULL, 40, 0, NULL, NULL, 600, 0, 'DB_CatalogPart_Short_PETK10', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (337, 211, 'PETK11', '10337', 'DB_CatalogPart_Desc_PETK11', NULL, 500, 260, -40, -40, -40, -40, 104, 40, 0, NULL, NULL, NULL, NULL, NULL, NULL, 40, 0, NULL, NULL, 600, 0, 'DB_CatalogPart_Short_PETK11', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (1001, 211, 'PETK-1', '11001', 'DB_CatalogPart_Desc_PETK_1', NULL, 500, 260, -40, -40, -40, -40, 104, 40, 0, NULL, NULL, NULL, NULL, NULL, NULL, 40, 0, NULL, NULL, 600, 0, 'DB_CatalogPart_Short_PETK_1', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (1002, 212, 'SCTK-1', '11002', 'DB_CatalogPart_Desc_SCTK_1', NULL, 500, 260, -40, -40, -40, -40, 104, 40, 0, NULL, NULL, NULL, NULL, NULL, NULL, 40, 0, NULL, NULL, 600, 0, 'DB_CatalogPart_Short_SCTK_1', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (1011, 110, 'JB-K-1', '11011', 'DB_CatalogPart_Desc_JB_K_1', NULL, 500, 260, -40, -40, -40, -40, 104, 40, 0, NULL, NULL, NULL, NULL, NULL, NULL, 40, 0, NULL, NULL, 600, 0, 'DB_CatalogPart_Short_JB_K_1', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (1012, 110, 'JB-K-2', '11012', 'DB_CatalogPart_Desc_JB_K_2', NULL, 500, 260, -40, -40, -40, -40, 104, 40, 0, NULL, NULL, NULL, NULL, NULL, NULL, 40, 0, NULL, NULL, 600, 0, 'DB_CatalogPart_Short_JB_K_2', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (1013, 110, 'PCS-H', '11013', 'DB_CatalogPart_Desc_PCS_H', NULL, 500, 260, -40, -40, -40, -40, 104, 40, 0, NULL, NULL, NULL, NULL, NULL, NULL, 40, 0, NULL, NULL, 600, 0, 'DB_CatalogPart_Short_PCS_H', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (1014, 110, 'CL-End', '11014', 'DB_CatalogPart_Desc_CL_End', NULL, 500, 260, -40, -40, -40, -40, 104, 40, 0, NULL, NULL, NULL, NULL, NULL, NULL, 40, 0, NULL, NULL, 600, 0, 'DB_CatalogPart_Short_CL_End', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (1021, 120, 'T1-1-120', '11021', 'DB_CatalogPart_Desc_T1_1_120', NULL, 500, 260, -40, -40, -40, -40, 104, 40, 0, NULL, NULL, NULL, NULL, NULL, NULL, 40, 0, NULL, NULL, 600, 0, 'DB_CatalogPart_Short_T1_1_120', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (1022, 120, 'TED1-1-100', '11022', 'DB_CatalogPart_Desc_TED1_1_100', NULL, 500, 260, -40, -40, -40, -40, 104, 40, 0, NULL, NULL, NULL, NULL, NULL, NULL, 40, 0, NULL, NULL, 600, 0, 'DB_CatalogPart_Short_TED1_1_100', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (1031, 130, 'RTD-100', '11031', 'DB_CatalogPart_Desc_RTD_100', NULL, 900, 482, -40, -40, -40, -40, 104, 40, 0, NULL, NULL, NULL, NULL, NULL, NULL, 40, 0, NULL, NULL, 600, 0, 'DB_CatalogPart_Short_RTD_100', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (123, 220, 'MIQ-PJBRP-TB4', '10123', 'DB_CatalogPart_Desc_MIQ_PJBRP_TB4', NULL, 900, 482, -40, -40, -40, -40, 104, 40, 0, NULL, NULL, NULL, NULL, NULL, NULL, 40, 0, NULL, NULL, 600, 0, 'DB_CatalogPart_Short_MIQ_PJBRP_TB4', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (485, 220, 'MIQ-JBS', '10485', 'DB_CatalogPart_Desc_MIQ_JBS', NULL, 900, 482, -40, -40, -40, -40, 104, 40, 0, NULL, NULL, NULL, NULL, NULL, NULL, 40, 0, NULL, NULL, 600, 0, 'DB_CatalogPart_Short_MIQ_JBS', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (486, 10, 'AccessBoxPlastic', '10486', 'Plastic access box', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Plastic access box', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (487, 10, 'AL-20', '10487', 'Aluminum tape, 2 in', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Aluminum tape, 2 in', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (488, 10, 'AL-20MS', '10488', 'Aluminum tape with movable slitter strip', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Aluminum tape with movable slitter strip', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (489, 10, 'Banding', '10489', 'Banding', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Banding', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (490, 10, 'CircuitLabeling', '10490', 'Circuit labeling', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Circuit labeling', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (491, 10, 'JunctionBox', '10491', 'Junction box', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Junction box', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (492, 10, 'LabelingKit', '10492', 'Labeling kit', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Labeling kit', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (493, 10, 'MIQ-BS', '10493', 'MIQ banding seal', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'MIQ banding seal', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (494, 10, 'MIQ-MS-58', '10494', 'MIQ mid seal, 5/8 in, no tape', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'MIQ mid seal, 5/8 in, no tape', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (495, 10, 'MIQ-JC', '10495', 'MIQ junction box jungle clamp', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'MIQ junction box jungle clamp', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (496, 10, 'MIQ-PTW', '10496', 'MIQ pouch tie wire', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'MIQ pouch tie wire', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (497, 10, 'MIQ-BP', '10497', 'MIQ band pouch', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'MIQ band pouch', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (498, 10, 'PJBRP', '10498', 'Power junction box, raised pad', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Power junction box, raised pad', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (499, 10, 'PipeConnectorCollar', '10499', 'Pipe connector collar', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Pipe connector collar', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (500, 10, 'PR-1', '10500', 'Polyester tape roll', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Polyester tape roll', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (501, 10, 'RT-1', '10501', 'Reflective tape', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Reflective tape', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (502, 10, 'SNS-150', '10502', 'Sensor, 0 to 150 F', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Sensor, 0 to 150 F', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (503, 10, 'SNS-HT', '10503', 'Sensor, high temperature', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Sensor, high temperature', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (504, 10, 'SNS-LHT', '10504', 'Limiter sensor, high temperature', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Limiter sensor, high temperature', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (505, 10, 'SNS-LST', '10505', 'Limiter sensor, standard temperature', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Limiter sensor, standard temperature', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (506, 10, 'GT-2', '10506', 'Woven glass tape roll, 2 in', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Woven glass tape roll, 2 in', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (507, 10, 'GT-7', '10507', 'Woven glass tape roll, 7 in', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Woven glass tape roll, 7 in', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (508, 10, 'ValveBoxMetal', '10508', 'Metal valve box', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Metal valve box', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (509, 10, 'ValveBoxPlastic', '10509', 'Plastic valve box', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Plastic valve box', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (513, 10, 'ECM-K-IEC', '10513', 'Controller kit, IECEx', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Controller kit, IECEx', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (514, 10, 'ECM-SK-IEC', '10514', 'Controller starter kit, IECEx', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Controller starter kit, IECEx', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (515, 10, 'MSK-D12', '10515', 'Manual starter kit, Divisions 1 and 2', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Manual starter kit, Divisions 1 and 2', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1),
       (516, 10, 'MSK-Z21', '10516', 'Manual starter kit, Zones 2 and 1', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0, NULL, NULL, NULL, 0, 'Manual starter kit, Zones 2 and 1', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1)
GO

INSERT INTO [dbo].[CatalogPartControlSwitchType] ([CatalogPartControlSwitchTypeID], [SwitchTypeName])
VALUES (1, 'DB_CatalogPartControlSwitchType_SPST'),
       (2, 'DB_CatalogPartControlSwitchType_SPDT'),
       (3, 'DB_CatalogPartControlSwitchType_DPST'),
       (4, 'DB_CatalogPartControlSwitchType_BiMetallic')
GO

INSERT INTO [dbo].[CatalogPartControlType] ([CatalogPartControlTypeID], [ControlTypeName])
VALUES (1, 'Electronic'),
       (2, 'Mechanical')
GO

INSERT INTO [dbo].[CatalogPartLocalControlGroup] ([CatalogPartLocalControlGroupID], [ControlGroupName], [CatalogPartImageID], [ControlTypeID], [ControlSwitchTypeID], [RequiredSensorQuantity], [HasPowerConnection])
VALUES (1, 'Mechanical thermostats', NULL, 2, 1, 0, 0),
       (2, 'Electronic controllers', NULL, 1, NULL, 1, 1)
GO

INSERT INTO [dbo].[CatalogPartLocalControl] ([CatalogPartID], [LocalControlGroupID], [IsOperatingTemperatureMetric], [MinControlTempF], [MinControlTempC], [MaxControlTempF], [MaxControlTempC], [MinVoltage], [MaxVoltage])
VALUES (1021, 1, 0, 15, -9, 140, 60, 100, 480),
       (1022, 2, 0, -40, -40, 500, 260, 100, 277)
GO

SET IDENTITY_INSERT [dbo].[CatalogPartControlMaxAmbientSwitchRating] ON
INSERT INTO [dbo].[CatalogPartControlMaxAmbientSwitchRating] ([CatalogPartControlMaxAmbientSwitchRatingID], [CatalogPartLocalControlID], [SwitchRatingMaxAmbientTempC], [SwitchRatingAmperage])
VALUES (1, 1021, 40, 30),
       (2, 1022, 40, 30),
       (3, 1022, 60, 25)
SET IDENTITY_INSERT [dbo].[CatalogPartControlMaxAmbientSwitchRating] OFF
GO

SET IDENTITY_INSERT [dbo].[CatalogPartControlSwitchRating] ON
INSERT INTO [dbo].[CatalogPartControlSwitchRating] ([CatalogPartControlSwitchRatingID], [CatalogPartLocalControlID], [SwitchRatingVoltage], [SwitchRatingAmperage])
VALUES (1, 1021, 120, 30),
       (2, 1021, 240, 30),
       (3, 1021, 480, 25),
       (4, 1022, 120, 30),
       (5, 1022, 277, 30)
SET IDENTITY_INSERT [dbo].[CatalogPartControlSwitchRating] OFF
GO

INSERT INTO [dbo].[CatalogPartSensor] ([CatalogPartID], [MinControlTempF], [MinControlTempC], [MaxControlTempF], [MaxControlTempC])
VALUES (1031, -40, -40, 900, 482)
GO

SET IDENTITY_INSERT [dbo].[CatalogPartSensorCompatibility] ON
INSERT INTO [dbo].[CatalogPartSensorCompatibility] ([CatalogPartSensorCompatibilityID], [CatalogPartSensorID], [CatalogPartLocalControlGroupID])
VALUES (1, 1031, 2)
SET IDENTITY_INSERT [dbo].[CatalogPartSensorCompatibility] OFF
GO

SET IDENTITY_INSERT [dbo].[ChemicalExposure] ON
INSERT INTO [dbo].[ChemicalExposure] ([ChemicalExposureID], [ChemicalExposureName])
VALUES (1, N'DB_ChemicalExposure_None'),
       (2, N'DB_ChemicalExposure_Organics'),
       (3, N'DB_ChemicalExposure_InOrganics'),
       (4, N'Moderate or High'),
       (5, N'Some Splashing')
SET IDENTITY_INSERT [dbo].[ChemicalExposure] OFF
GO

SET IDENTITY_INSERT [dbo].[CircuitBreakerType] ON
INSERT INTO [dbo].[CircuitBreakerType] ([CircuitBreakerTypeID], [CircuitBreakerTypeName])
VALUES (0, N'B'),
       (1, N'C'),
       (2, N'QOB'),
       (3, N'Japanese Breakers'),
       (10, N'BMC'),
       (11, N'KCPS')
SET IDENTITY_INSERT [dbo].[CircuitBreakerType] OFF
GO

SET IDENTITY_INSERT [dbo].[CircuitConfiguration] ON
INSERT INTO [dbo].[CircuitConfiguration] ([CircuitConfigurationID], [CircuitConfigurationName])
VALUES (1, N'DB_CircuitConfigurations_SinglePhasePN'),
       (2, N'DB_CircuitConfigurations_SinglePhasePP'),
       (3, N'DB_CircuitConfigurations_ThreePhaseWye')
SET IDENTITY_INSERT [dbo].[CircuitConfiguration] OFF
GO

INSERT INTO [dbo].[CircuitEquipmentCoordinatesType] ([CircuitEquipmentCoordinatesTypeID], [EquipmentCoordinatesTypeName])
VALUES (1, N'DB_CircuitEquipmentCoordinatesType_Power'),
       (2, N'DB_CircuitEquipmentCoordinatesType_End'),
       (3, N'DB_CircuitEquipmentCoordinatesType_RTD1'),
       (4, N'DB_CircuitEquipmentCoordinatesType_RTD2'),
       (5, N'DB_CircuitEquipmentCoordinatesType_TStat'),
       (6, N'DB_CircuitEquipmentCoordinatesType_CTR'),
       (7, N'DB_CircuitEquipmentCoordinatesType_TSplice'),
       (8, N'DB_CircuitEquipmentCoordinatesType_InSplice'),
       (9, N'DB_CircuitEquipmentCoordinatesType_PowerTee'),
       (10, N'DB_CircuitEquipmentCoordinatesType_PowerSplice')
GO

INSERT INTO [dbo].[CircuitReferenceDrawingType] ([CircuitReferenceDrawingTypeID], [ReferenceDrawingTypeName], [ReferenceDrawingTypeNamePlural], [IsVisible])
VALUES (1, 'DB_CircuitReferenceDrawingType_Reference', 'DB_CircuitReferenceDrawingType_Reference_Plural', 1),
       (2, 'DB_CircuitReferenceDrawingType_PID', 'DB_CircuitReferenceDrawingType_PID_Plural', 1),
       (3, 'DB_CircuitReferenceDrawingType_Other', 'DB_CircuitReferenceDrawingType_Other_Plural', 1),
       (4, 'DB_CircuitReferenceDrawingType_IDFFilename', 'DB_CircuitReferenceDrawingType_IDFFilename_Plural', 1),
       (5, 'DB_CircuitReferenceDrawingType_LineListLineDesignationTable', 'DB_CircuitReferenceDrawingType_LineListLineDesignationTable_Plural', 1),
       (6, 'DB_CircuitReferenceDrawingType_InstrumentList', 'DB_CircuitReferenceDrawingType_InstrumentList_Plural', 1),
       (7, 'DB_CircuitReferenceDrawingType_EquipmentList', 'DB_CircuitReferenceDrawingType_EquipmentList_Plural', 1),
       (8, 'DB_CircuitReferenceDrawingType_AreaClassification', 'DB_CircuitReferenceDrawingType_AreaClassification_Plural', 1),
       (9, 'DB_CircuitReferenceDrawingType_PipingISO', 'DB_CircuitReferenceDrawingType_PipingISO_Plural', 1),
       (10, 'DB_CircuitReferenceDrawingType_PCFFile', 'DB_CircuitReferenceDrawingType_PCFFile_Plural', 1),
       (11, 'DB_CircuitReferenceDrawingType_FieldSketch', 'DB_CircuitReferenceDrawingType_FieldSketch_Plural', 1),
       (12, 'DB_CircuitReferenceDrawingType_Picture', 'DB_CircuitReferenceDrawingType_Picture_Plural', 1),
       (13, 'DB_CircuitReferenceDrawingType_EquipmentGeneralArrangementDrawing', 'DB_CircuitReferenceDrawingType_EquipmentGeneralArrangementDrawing_Plural', 1),
       (14, 'DB_CircuitReferenceDrawingType_Details', 'DB_CircuitReferenceDrawingType_Details_Plural', 1),
       (15, 'DB_CircuitReferenceDrawingType_ElectricalPlanDrawing', 'DB_CircuitReferenceDrawingType_ElectricalPlanDrawing_Plural', 1),
       (16, 'DB_CircuitReferenceDrawingType_PanelSchedule', 'DB_CircuitReferenceDrawingType_PanelSchedule_Plural', 1),
       (17, 'DB_CircuitReferenceDrawingType_PlotPlan', 'DB_CircuitReferenceDrawingType_PlotPlan_Plural', 1),
       (18, 'DB_CircuitReferenceDrawingType_ControllerSettingForm', 'DB_CircuitReferenceDrawingType_ControllerSettingForm_Plural', 1),
       (19, 'DB_CircuitReferenceDrawingType_CableSchedule', 'DB_CircuitReferenceDrawingType_CableSchedule_Plural', 1)
GO

SET IDENTITY_INSERT [dbo].[CircumferentialFixingTape] ON
INSERT INTO [dbo].[CircumferentialFixingTape] ([CircumferentialFixingTapeID], [CircumferentialFixingTapeName], [ProgramSelect])
VALUES (1, N'DB_CircumferentialFixingTape_FT1LFT1H', 1),
       (2, N'DB_CircumferentialFixingTape_FT1H', 0),
       (3, N'Polyester roll', 0),
       (4, N'Stainless steel', 0)
SET IDENTITY_INSERT [dbo].[CircumferentialFixingTape] OFF
GO

INSERT INTO [dbo].[CoefficientType] ([CoefficientTypeID], [CoefficientTypeName])
VALUES (1, 'MaintenanceTempurature')
GO

INSERT INTO [dbo].[CompatibilityEntryType] ([CompatibilityEntryTypeID], [EntryTypeName])
VALUES (1, N'CatalogPart'),
       (2, N'LocalControlGroup'),
       (3, N'CableSelect'),
       (4, N'VoltageSelect')
GO

INSERT INTO [dbo].[CompatibilityEntry] ([CompatibilityEntryID], [EntryTypeID], [EntryName])
VALUES (1, 1, 'Power connection kits'),
       (2, 1, 'Splice kits'),
       (3, 1, 'Tee kits'),
       (4, 1, 'End seal kits'),
       (5, 1, 'MI power terminations'),
       (6, 1, 'MI end terminations'),
       (7, 2, 'Mechanical thermostats'),
       (8, 2, 'Electronic controllers'),
       (9, 1, 'Sensors')
GO

INSERT INTO [dbo].[CompatibilityCatalogPartEntry] ([CatalogPartID], [CompatibilityEntryID])
VALUES (1011, 1),
       (1012, 2),
       (1013, 3),
       (1014, 4),
       (485, 5),
       (123, 6),
       (1031, 9)
GO

SET IDENTITY_INSERT [dbo].[CompatibilityLocalControlGroupEntry] ON
INSERT INTO [dbo].[CompatibilityLocalControlGroupEntry] ([CompatibilityLocalControlGroupEntryID], [CatalogPartLocalControlGroupID], [CompatibilityEntryID])
VALUES (1, 1, 7),
       (2, 2, 8)
SET IDENTITY_INSERT [dbo].[CompatibilityLocalControlGroupEntry] OFF
GO

INSERT INTO [dbo].[CompatibilityType] ([CompatibilityTypeID], [CompatibilityTypeName], [ExcelSheetName])
VALUES (1, 'PowerComponent', 'PowerComponent'),
       (2, 'SpliceComponent', 'SpliceComponent'),
       (3, 'TeeComponent', 'TeeComponent'),
       (4, 'EndSealComponent', 'EndSealComponent'),
       (5, 'PowerTerminationKit', 'PowerTerminationKit'),
       (6, 'EndTerminationKit', 'EndTerminationKit'),
       (7, 'MechanicalThermostat', 'MechanicalThermostat'),
       (8, 'ElectronicThermostat', 'ElectronicThermostat'),
       (9, 'Sensor', 'Sensor')
GO

INSERT INTO [dbo].[ComponentType] ([ComponentTypeID], [ComponentConfiguration], [CableConnectionsPerCablePass], [ComponentTypeName], [ComponentTypeDescription])
VALUES (1, 'Parallel', NULL, 'DB_ComponentType_ComponentTypeName_PowerConnection', 'DB_ComponentType_ComponentTypeDescription_PowerConnection'),
       (2, 'Parallel', NULL, 'DB_ComponentType_ComponentTypeName_EndSeal', 'DB_ComponentType_ComponentTypeDescription_EndSeal'),
       (3, 'Parallel', NULL, 'DB_ComponentType_ComponentTypeName_Splice', 'DB_ComponentType_ComponentTypeDescription_Splice'),
       (4, 'Parallel', NULL, 'DB_ComponentType_ComponentTypeName_Tee', 'DB_ComponentType_ComponentTypeDescription_Tee')
GO

INSERT INTO [dbo].[Component] ([ComponentID], [IsParallelConfiguration], [CompatibilityEntryID], [ComponentTypeID], [PETK], [SCTK], [ET], [MaxCableConnections], [AreKitsPerCablePass])
VALUES (1, 1, 1, 1, 1, 0, 0, 1, 1),
       (2, 1, 2, 3, 0, 1, 0, 2, 1),
       (3, 1, 3, 4, 0, 1, 0, 3, 1),
       (4, 1, 4, 2, 1, 0, 0, 1, 1),
       (5, 0, 5, 1, 0, 0, 0, 1, NULL),
       (6, 0, 6, 2, 0, 0, 0, 1, NULL)
GO

SET IDENTITY_INSERT [dbo].[ComponentCatalogPart] ON
INSERT INTO [dbo].[ComponentCatalogPart] ([ComponentCatalogPartID], [ComponentID], [CatalogPartID])
VALUES (1, 1, 1011),
       (2, 2, 1012),
       (3, 3, 1013),
       (4, 4, 1014),
       (5, 5, 485),
       (6, 6, 123)
SET IDENTITY_INSERT [dbo].[ComponentCatalogPart] OFF
GO

INSERT INTO [dbo].[ComponentControlTypeSelection] ([ComponentControlTypeSelectionID], [CatalogPartControlTypeID], [ControlTypeSelectionName])
VALUES (1, 1, 'DB_ComponentControlTypeSelection_ElectronicController'),
       (2, 2, 'DB_ComponentControlTypeSelection_MechanicalThermostat'),
       (3, NULL, 'DB_ComponentControlTypeSelection_ExcludeControllers')
GO

INSERT INTO [dbo].[ComponentField] ([ComponentFieldID], [ComponentFieldType])
VALUES (0, 'DB_ComponentFieldType_Undefined'),
       (1, 'DB_ComponentFieldType_PowerConnection'),
       (2, 'DB_ComponentFieldType_EndSeal'),
       (3, 'DB_ComponentFieldType_Splice'),
       (4, 'DB_ComponentFieldType_Tee'),
       (5, 'DB_ComponentFieldType_Controller'),
       (6, 'DB_ComponentFieldType_Sensor'),
       (7, 'DB_ComponentFieldType_Label'),
       (8, 'DB_ComponentFieldType_Tape'),
       (9, 'DB_ComponentFieldType_Banding')
GO

INSERT INTO [dbo].[Culture] ([CultureID], [Name])
VALUES (9, 'en'),
       (7, 'de')
GO

INSERT INTO [dbo].[DefaultTagField] ([DefaultTagFieldID], [DefaultTagFieldName])
VALUES (0, 'DB_DefaultTagComponent_Undefined'),
       (1, 'DB_DefaultTagComponent_GalviniaDrawing'),
       (2, 'DB_DefaultTagComponent_CustomerDrawing'),
       (3, 'DB_DefaultTagComponent_PowerJunctionBox'),
       (4, 'DB_DefaultTagComponent_SpliceJunctionBox'),
       (5, 'DB_DefaultTagComponent_EndTerminationBox'),
       (6, 'DB_DefaultTagComponent_RTD'),
       (7, 'DB_DefaultTagComponent_PowerCable'),
       (8, 'DB_DefaultTagComponent_RTDCable'),
       (9, 'DB_DefaultTagComponent_EHTCable'),
       (10, 'DB_DefaultTagComponent_Thermostat'),
       (11, 'DB_DefaultTagComponent_CircuitSwitch'),
       (12, 'DB_DefaultTagComponent_IJBMarshalingBox'),
       (13, 'DB_DefaultTagComponent_AmbientThermostat'),
       (14, 'DB_DefaultTagComponent_AmbientRTD'),
       (15, 'DB_DefaultTagComponent_AmbientJB')
GO

INSERT INTO [dbo].[DesignControllerSelectionResult] ([DesignControllerSelectionResultID], [ResultDescription])
VALUES (0, 'DB_DesignControllerSelectionResult_NotApplicable'),
       (1, 'DB_DesignControllerSelectionResult_Success'),
       (2, 'DB_DesignControllerSelectionResult_ReferToGalviniaElectronicMultiPointControllers'),
       (3, 'DB_DesignControllerSelectionResult_Excluded'),
       (1001, 'DB_DesignControllerSelectionResult_Criteria_ElectricalCode'),
       (1002, 'DB_DesignControllerSelectionResult_Criteria_AreaClassification'),
       (1003, 'DB_DesignControllerSelectionResult_Criteria_PipeExposureTemperature'),
       (1004, 'DB_DesignControllerSelectionResult_Criteria_MinimumAmbientTemperature'),
       (1005, 'DB_DesignControllerSelectionResult_Criteria_MaximumAmbientTemperature'),
       (1006, 'DB_DesignControllerSelectionResult_Criteria_TRating'),
       (1007, 'DB_DesignControllerSelectionResult_Criteria_Voltage'),
       (1008, 'DB_DesignControllerSelectionResult_Criteria_Amperage'),
       (1009, 'DB_DesignControllerSelectionResult_Criteria_TemperatureControlRange'),
       (2001, 'DualPoleAmpLimit'),
       (2002, 'SinglePoleAmpLimit'),
       (2003, 'DB_DesignControllerSelectionResult_AvailableComponents')
GO

INSERT INTO [dbo].[DesignError] ([DesignErrorID], [ErrorName], [ErrorDescription], [DeveloperNotes])
VALUES (0, 'Success', 'Success', NULL),
       (1, 'InsufficientCableOutput', 'Insufficient cable output', NULL),
       (2, 'PowerDrop', 'Power drop', NULL),
       (3, 'ConductorTemperature', 'Conductor temperature', NULL),
       (4, 'SheathTemperature', 'Sheath temperature', NULL),
       (5, 'StartupAmperage', 'Startup amperage', NULL),
       (6, 'OperatingAmperage', 'Operating amperage', NULL),
       (7, 'HazardousTemperatureLimit', 'Hazardous temperature limit', NULL),
       (8, 'MaximumProductTemperature', 'Maximum product temperature', NULL),
       (9, 'ShortCircuitCriteria', 'Short circuit criteria', NULL),
       (10, 'CircuitBreakerLoad', 'Circuit breaker load', NULL),
       (11, 'TwentyPercentPowerDrop', 'Twenty percent power drop', NULL),
       (20, 'SheathTemperatureUSOrCanadaDivision1', 'Sheath temperature usor canada division1', NULL),
       (21, 'SheathTemperatureUSOrCanadaDivision2', 'Sheath temperature usor canada division2', NULL),
       (23, 'SheathTemperatureCanadaZonesT1OrT2', 'Sheath temperature canada zones t1 or t2', NULL),
       (24, 'SheathTemperatureCanadaZonesT3ThruT6', 'Sheath temperature canada zones t3 thru t6', NULL),
       (25, 'SheathTemperatureUSZone1', 'Sheath temperature uszone1', NULL),
       (26, 'SheathTemperatureUSZone2', 'Sheath temperature uszone2', NULL),
       (22, 'SheathTemperatureHazardous', 'Sheath temperature hazardous', NULL),
       (27, 'PlasticPipeTemperature', 'Plastic pipe temperature', NULL),
       (28, 'UndefinedError', 'Undefined error', NULL),
       (29, 'Limiter', 'Limiter', NULL),
       (30, 'OperatingConductorTemperature', 'Operating conductor temperature', NULL),
       (31, 'OperatingSheathTemperature', 'Operating sheath temperature', NULL),
       (32, 'CableOutput', 'Cable output', NULL),
       (50, 'StabilizedTemperature', 'Stabilized temperature', NULL),
       (100, 'HTEKSheathTemperature', 'Hteksheath temperature', NULL),
       (101, 'CableConductorTemperature', 'Cable conductor temperature', NULL),
       (102, 'HazardousConductorTemperature', 'Hazardous conductor temperature', NULL),
       (104, 'AmperageExceedsBreakerSize', 'Amperage exceeds breaker size', NULL),
       (105, 'CablePlasticPipeTemperature', 'Cable plastic pipe temperature', NULL),
       (106, 'WarningNearPipeLimit', 'Warning near pipe limit', NULL),
       (107, 'CableOutputInsufficient', 'Cable output insufficient', NULL),
       (108, 'ExceedsOverdesignLimit', 'Exceeds overdesign limit', NULL),
       (109, 'ExceedsColdLeadLimit', 'Exceeds cold lead limit', NULL),
       (110, 'ExceedsTerminatorLimit', 'Exceeds terminator limit', NULL),
       (111, 'ExceedsTerminatorAmperage', 'Exceeds terminator amperage', NULL),
       (208, 'NetherlandsError', 'Netherlands error', NULL),
       (700, 'ExcessiveCableOutput', 'Excessive cable output', NULL),
       (800, 'CableOutputExceedsApprovalAgency', 'Cable output exceeds approval agency', NULL),
       (4000, 'SpiralError', 'Spiral error', NULL),
       (100000, 'ExpectedExceptionInCalculationsLibrary', 'Expected exception in calculations library', NULL),
       (100001, 'UnexpectedExceptionInCalculationsLibrary', 'Unexpected exception in calculations library', NULL),
       (100002, 'NoInputDesignSpecified', 'No input design specified', NULL),
       (100003, 'InconsistentHeaterStylesWithinCircuit', 'Inconsistent heater styles within circuit', NULL),
       (100004, 'InconsistentCableFamilyWithinCircuit', 'Inconsistent cable family within circuit', NULL),
       (100005, 'NoSufficientCableWithinFamily', 'No sufficient cable within family', NULL),
       (100006, 'NoCableMeetsMinimumResistanceRequirement', 'No cable meets minimum resistance requirement', NULL),
       (100007, 'NoPasses', 'No passes', NULL),
       (100008, 'PipeTemperatureExceeds1500Degrees', 'Pipe temperature exceeds1500 degrees', NULL),
       (100009, 'NegativeDownstreamAmperage', 'Negative downstream amperage', NULL),
       (100010, 'MaxPipeTraceRatioExceeded', 'Max pipe trace ratio exceeded', NULL),
       (100011, 'SegmentLevelErrorOccurred', 'Segment level error occurred', NULL),
       (100012, 'CompositeInsulationWillNotConverge', 'Composite insulation will not converge', NULL),
       (100013, 'ProcessTemperatureExceedsMaxSheath', 'Process temperature exceeds max sheath', NULL),
       (100014, 'MaximumSpoolLengthExceeded', 'Maximum spool length exceeded', NULL),
       (100015, 'NoAutoSelectableCableFamilySupported', 'No auto selectable cable family supported', NULL),
       (100016, 'NonSensorSegmentIsBelowMaintenanceTemperature', 'Non sensor segment is below maintenance temperature', NULL),
       (100017, 'ConnectionLevelErrorOccurred', 'Connection level error occurred', NULL),
       (100018, 'CircuitBreakerSizeExceedsGreatestCableAmperageLimit', 'Circuit breaker size exceeds greatest cable amperage limit', NULL),
       (100019, 'CircuitLevelErrorOccurred', 'Circuit level error occurred', NULL),
       (100020, 'OperatingCableTemperatureExceedsTapeLimit', 'Operating cable temperature exceeds tape limit', NULL),
       (100021, 'MaximumCableTemperatureExceedsTapeLimit', 'Maximum cable temperature exceeds tape limit', NULL),
       (100022, 'SuccessWithSegmentWarnings', 'Success with segment warnings', NULL),
       (100023, 'SuccessWithConnectionWarnings', 'Success with connection warnings', NULL),
       (100024, 'WarningMaximumIntermittentTemperature', 'Warning maximum intermittent temperature', NULL),
       (100025, 'WarningHeatSinkMaxRecommendedLength', 'Warning heat sink max recommended length', NULL),
       (100026, 'OperatingTempGreaterThanMaxPipeTemp', 'Operating temp greater than max pipe temp', NULL),
       (100027, 'SheathTempGreaterThanMaxPipeTemp', 'Sheath temp greater than max pipe temp', NULL),
       (100028, 'RunawayTempGreaterThanMaxPipeTemp', 'Runaway temp greater than max pipe temp', NULL),
       (100029, 'MaxCableTemperatureExceedsCableFamilyMaxExposureTemp', 'Max cable temperature exceeds cable family max exposure temp', NULL),
       (100030, 'MaxControlledPipeTempExceedsMaxMaintenanceTemp', 'Max controlled pipe temp exceeds max maintenance temp', NULL),
       (100031, 'SuccessWithoutValidComponents', 'Success without valid components', NULL),
       (100032, 'NoInsulationLargeEnoughForHeatsink', 'No insulation large enough for heatsink', NULL),
       (100033, 'WarningNoPowerConnectionKits', 'Warning no power connection kits', NULL),
       (100034, 'NoPowerConnectionKits', 'No power connection kits', NULL),
       (100035, 'NoEndSeals', 'No end seals', NULL),
       (100036, 'NoSplice', 'No splice', NULL),
       (100037, 'NoTees', 'No tees', NULL),
       (100038, 'NoControllers', 'No controllers', NULL),
       (100039, 'NoSensors', 'No sensors', NULL),
       (100040, 'NoTapes', 'No tapes', NULL),
       (100041, 'WarningNoTerminators', 'Warning no terminators', NULL),
       (101000, 'NoAutoSelectableCableFamilies', 'No auto selectable cable families', NULL),
       (101001, 'NoAutoSelectableCableFamilyForElectricalStandards', 'No auto selectable cable family for electrical standards', NULL),
       (101002, 'NoAutoSelectableCableFamilyForMaintenanceTemperature', 'No auto selectable cable family for maintenance temperature', NULL),
       (101003, 'NoAutoSelectableCableFamilyForMaxExposureTemperature', 'No auto selectable cable family for max exposure temperature', NULL),
       (101004, 'NoAutoSelectableCableFamilyForVoltage', 'No auto selectable cable family for voltage', NULL),
       (101005, 'NoAutoSelectableCableFamilyForCircuitBreakerSize', 'No auto selectable cable family for circuit breaker size', NULL),
       (101006, 'NoAutoSelectableCableFamilyForAluminumTape', 'No auto selectable cable family for aluminum tape', NULL),
       (101007, 'NoAutoSelectableCableFamilyForPlasticPipe', 'No auto selectable cable family for plastic pipe', NULL),
       (101008, 'WarningTimeToTemperatureIsLongerThanDesired', 'Warning time to temperature is longer than desired', NULL),
       (101009, 'e_NumberOfHeaterSetsGreaterThanCircuitBreakerSize', 'E number of heater sets greater than circuit breaker size', NULL),
       (101010, 'e_CableMaxLimitReached', 'E cable max limit reached', NULL),
       (101011, 'MaximumCableLengthExceeded', 'Maximum cable length exceeded', NULL),
       (101012, 'ERR_OUTPUT_IS_BELOW_80', 'Err output is below 80', NULL),
       (101013, 'ERR_PIPE_TRACE_RATIO_UNACHEIVABLE', 'Err pipe trace ratio unacheivable', NULL),
       (101014, 'EV_CableAutoSelectionNoCandidateFamiliesForContingents', 'Ev cable auto selection no candidate families for contingents', NULL),
       (101015, 'eErrExceededPipeTempMaxExposureInput', 'E err exceeded pipe temp max exposure input', NULL),
       (101016, 'NoKitComponentsAreAvailable', 'No kit components are available', NULL),
       (101017, 'CircuitTemperatureExceeded', 'Circuit temperature exceeded', NULL),
       (101018, 'SegmentTemperatureExceeded', 'Segment temperature exceeded', NULL),
       (101019, 'ConnectionTemperatureExceeded', 'Connection temperature exceeded', NULL),
       (101020, 'PipeTemperatureExceeded', 'Pipe temperature exceeded', NULL),
       (101021, 'CableWorksRequired', 'Cable works required', NULL),
       (101022, 'ERR_CIRCUIT_TEMP_EXCEED_SAFETY_MARGIN', 'Err circuit temp exceed safety margin', NULL),
       (101023, 'ERR_CIRCUIT_TEMP_WOULD_EXCEED_MAX', 'Err circuit temp would exceed max', NULL),
       (101024, 'ERR_CIRCUIT_TEMP_WOULD_EXCEED_MAX_UL_FM', 'Err circuit temp would exceed max ul fm', NULL),
       (101025, 'ERR_CIRCUIT_TEMP_WOULD_EXCEED_SAFTEY_MARGIN_UL_FM', 'Err circuit temp would exceed saftey margin ul fm', NULL),
       (101026, 'ERR_DANGER_IN_DIV_ONE_ZONE_TWO', 'Err danger in div one zone two', NULL),
       (101027, 'ERR_FAILED_HEATSINK', 'Err failed heatsink', NULL),
       (101028, 'eErrCircuitCurrentLimitExceeds', 'E err circuit current limit exceeds', NULL),
       (101029, 'eErrCircuitOperatingCurrentLimitExceeds', 'E err circuit operating current limit exceeds', NULL)
GO

INSERT INTO [dbo].[DesignErrorSuggestedSolution] ([DesignErrorSuggestedSolutionID], [DesignErrorSuggestedSolutionText])
VALUES (1, N'DB_DesignErrorSuggestedSolution_Reduce_Breaker_Size'),
       (2, N'DB_DesignErrorSuggestedSolution_Increase_Insulation_Thickness'),
       (3, N'DB_DesignErrorSuggestedSolution_Lower_Thermal_Conductivity'),
       (4, N'DB_DesignErrorSuggestedSolution_Lower_Heater_Power_Output'),
       (5, N'DB_DesignErrorSuggestedSolution_Increase_Voltage'),
       (6, N'DB_DesignErrorSuggestedSolution_Increase_Breaker_Size'),
       (7, N'DB_DesignErrorSuggestedSolution_Increase_Heatersets'),
       (8, N'DB_DesignErrorSuggestedSolution_Lower_Circuit_Length'),
       (9, N'DB_DesignErrorSuggestedSolution_Increase_Trace_Ratio'),
       (10, N'DB_DesignErrorSuggestedSolution_Increase_Limiter_Setpoint'),
       (11, N'DB_DesignErrorSuggestedSolution_Use_Controlled_Design'),
       (12, N'DB_DesignErrorSuggestedSolution_Use_Pipe_Sensing_Control'),
       (13, N'DB_DesignErrorSuggestedSolution_Adjust_Circuit_Length'),
       (14, N'DB_DesignErrorSuggestedSolution_Adjust_Voltage'),
       (15, N'DB_DesignErrorSuggestedSolution_Use_Mid_Feed'),
       (16, N'DB_DesignErrorSuggestedSolution_Increase_Heater_Exposure_Limit'),
       (17, N'DB_DesignErrorSuggestedSolution_Use_Aluminum_Tape'),
       (18, N'DB_DesignErrorSuggestedSolution_Increase_Heater_Output'),
       (19, N'DB_DesignErrorSuggestedSolution_Lower_Breaker_Size'),
       (20, N'DB_DesignErrorSuggestedSolution_Put_Temperature_Sensor_On_Smaller_Pipe')
GO

INSERT INTO [dbo].[DesignErrorSuggestedSolutionEntry] ([DesignErrorSuggestedSolutionEntryID], [DesignErrorSuggestedSolutionID], [DesignErrorID], [Order], [IsParallelHeater])
VALUES (1, 8, 1, 1, 1),
       (2, 9, 1, 2, 1),
       (3, 7, 1, 3, 1),
       (4, 2, 1, 4, 1),
       (5, 14, 2, 1, 1),
       (6, 13, 2, 2, 1),
       (7, 4, 3, 1, 1),
       (8, 19, 3, 2, 1),
       (9, 4, 4, 1, 1),
       (10, 19, 4, 2, 1),
       (11, 19, 5, 1, 1),
       (12, 6, 5, 2, 1),
       (13, 6, 6, 1, 1),
       (14, 8, 6, 2, 1),
       (15, 12, 7, 1, 1),
       (16, 11, 7, 2, 1),
       (17, 6, 10, 1, 1),
       (18, 8, 10, 2, 1)
GO

INSERT INTO [dbo].[DesignStatus] ([DesignStatusID], [StatusName])
VALUES (0, 'Undefined'),
       (1, 'NotDesigned'),
       (2, 'DesignSuccessful'),
       (3, 'DesignFailed'),
       (4, 'DesignInvalidated'),
       (5, 'DesignSuccessfulWithWarnings')
GO

SET IDENTITY_INSERT [dbo].[ElectricalStandardsClassificationType] ON
INSERT INTO [dbo].[ElectricalStandardsClassificationType] ([ElectricalStandardsClassificationTypeID], [ClassificationTypeName], [ClassificationTypeLabelText])
VALUES (1, 'DB_ES_ClassificationTypeName_Divisions', 'DB_ES_ClassificationType_DivisionLabel'),
       (2, 'DB_ES_ClassificationTypeName_Zones', 'DB_ES_ClassificationType_ZoneLabel')
SET IDENTITY_INSERT [dbo].[ElectricalStandardsClassificationType] OFF
GO

SET IDENTITY_INSERT [dbo].[ElectricalStandardsAgency] ON
INSERT INTO [dbo].[ElectricalStandardsAgency] ([ElectricalStandardsAgencyID], [AreaName], [ClassificationTypeID], [AutoignitionTempEnabled], [UseAlphaTClasses])
VALUES (1, N'DB_ES_AreaName_EN_ATEX', 2, 0, 0),
       (2, N'DB_ES_AreaName_IEC_IECEx', 2, 0, 0),
       (3, N'DB_ES_AreaName_NEC', 1, 1, 1),
       (4, N'DB_ES_AreaName_NEC', 2, 1, 0),
       (5, N'DB_ES_AreaName_CEC', 1, 1, 1),
       (6, N'DB_ES_AreaName_CEC', 2, 1, 0)
SET IDENTITY_INSERT [dbo].[ElectricalStandardsAgency] OFF
GO

SET IDENTITY_INSERT [dbo].[ElectricalStandardsClass] ON
INSERT INTO [dbo].[ElectricalStandardsClass] ([ElectricalStandardsClassID], [ElectricalStandardsAgencyID], [ClassName], [IsOrdinary])
VALUES (1, 1, N'DB_ES_ClassName_EN_ATEX_Zones_Ordinary', 1),
       (2, 1, N'DB_ES_ClassName_EN_ATEX_Zones_Gas', 0),
       (3, 1, N'DB_ES_ClassName_EN_ATEX_Zones_Dust', 0),
       (4, 2, N'DB_ES_ClassName_IEC_IECEx_Zones_Ordinary', 1),
       (5, 2, N'DB_ES_ClassName_IEC_IECEx_Zones_Gas', 0),
       (6, 2, N'DB_ES_ClassName_IEC_IECEx_Zones_Dust', 0),
       (7, 3, N'DB_ES_ClassName_NEC_Divisions_Ordinary', 1),
       (8, 3, N'DB_ES_ClassName_NEC_Divisions_ClassI', 0),
       (9, 3, N'DB_ES_ClassName_NEC_Divisions_ClassII', 0),
       (10, 3, N'DB_ES_ClassName_NEC_Divisions_ClassIII', 0),
       (11, 4, N'DB_ES_ClassName_NEC_Zones_Ordinary', 1),
       (12, 4, N'DB_ES_ClassName_NEC_Zones_ClassI', 0),
       (13, 4, N'DB_ES_ClassName_NEC_Zones_DustFiber', 0),
       (14, 5, N'DB_ES_ClassName_CEC_Divisions_Ordinary', 1),
       (15, 5, N'DB_ES_ClassName_CEC_Divisions_ClassI', 0),
       (16, 5, N'DB_ES_ClassName_CEC_Divisions_ClassII', 0),
       (17, 5, N'DB_ES_ClassName_CEC_Divisions_ClassIII', 0),
       (18, 6, N'DB_ES_ClassName_CEC_Zones_Ordinary', 1),
       (19, 6, N'DB_ES_ClassName_CEC_Zones_Gas', 0)
SET IDENTITY_INSERT [dbo].[ElectricalStandardsClass] OFF
GO

INSERT INTO [dbo].[ElectricalStandardsDivisionOrZoneSet] ([ElectricalStandardsDivisionOrZoneSetID], [DivisionOrZoneSetName])
VALUES (1, 'Zones_1_and_2'),
       (2, 'Zones_21_and_22'),
       (3, 'Division_1'),
       (4, 'Division_2')
GO

SET IDENTITY_INSERT [dbo].[ElectricalStandardsDivisionOrZone] ON
INSERT INTO [dbo].[ElectricalStandardsDivisionOrZone] ([ElectricalStandardsDivisionOrZoneID], [ElectricalStandardsClassID], [DivisionOrZoneName], [IsMIQHazardous], [IsDivisionOrZone1], [IsDivisionOrZone2], [ElectricalStandardsDivisionOrZoneSetID])
VALUES (1, 2, N'DB_ES_DZName_EN_ATEX_Zones_Gas_Zone1', 1, 1, 0, 1),
       (2, 2, N'DB_ES_DZName_EN_ATEX_Zones_Gas_Zone2', 1, 0, 1, 1),
       (3, 3, N'DB_ES_DZName_EN_ATEX_Zones_Dust_Zone21', 1, 1, 0, 2),
       (4, 3, N'DB_ES_DZName_EN_ATEX_Zones_Dust_Zone22', 1, 0, 1, 2),
       (5, 5, N'DB_ES_DZName_IEC_IECEx_Zones_Gas_Zone1', 1, 1, 0, 1),
       (6, 5, N'DB_ES_DZName_IEC_IECEx_Zones_Gas_Zone2', 1, 0, 1, 1),
       (7, 6, N'DB_ES_DZName_IEC_IECEx_Zones_Dust_Zone21', 1, 1, 0, 2),
       (8, 6, N'DB_ES_DZName_IEC_IECEx_Zones_Dust_Zone22', 1, 0, 1, 2),
       (9, 8, N'DB_ES_DZName_NEC_Divisions_ClassI_Division1', 1, 1, 0, 3),
       (10, 8, N'DB_ES_DZName_NEC_Divisions_ClassI_Division2', 1, 0, 1, 4),
       (11, 9, N'DB_ES_DZName_NEC_Divisions_ClassII_Division1', 1, 1, 0, 3),
       (12, 9, N'DB_ES_DZName_NEC_Divisions_ClassII_Division2', 1, 0, 1, 4),
       (13, 10, N'DB_ES_DZName_NEC_Divisions_ClassIII_Division1', 1, 1, 0, 3),
       (14, 10, N'DB_ES_DZName_NEC_Divisions_ClassIII_Division2', 1, 0, 1, 4),
       (15, 12, N'DB_ES_DZName_NEC_Zones_ClassI_Zone1', 1, 1, 0, 1),
       (16, 12, N'DB_ES_DZName_NEC_Zones_ClassI_Zone2', 1, 0, 1, 1),
       (17, 13, N'DB_ES_DZName_NEC_Zones_DustFiber_Zone21', 1, 1, 0, 2),
       (18, 13, N'DB_ES_DZName_NEC_Zones_DustFiber_Zone22', 1, 0, 1, 2),
       (19, 15, N'DB_ES_DZName_CEC_Divisions_ClassI_Division1', 1, 1, 0, 3),
       (20, 15, N'DB_ES_DZName_CEC_Divisions_ClassI_Division2', 1, 0, 1, 4),
       (21, 16, N'DB_ES_DZName_CEC_Divisions_ClassII_Division1', 1, 1, 0, 3),
       (22, 16, N'DB_ES_DZName_CEC_Divisions_ClassII_Division2', 1, 0, 1, 4),
       (23, 17, N'DB_ES_DZName_CEC_Divisions_ClassIII_Division1', 1, 1, 0, 3),
       (24, 17, N'DB_ES_DZName_CEC_Divisions_ClassIII_Division2', 1, 0, 1, 4),
       (25, 19, N'DB_ES_DZName_CEC_Zones_Gas_Zone1', 1, 1, 0, 1),
       (26, 19, N'DB_ES_DZName_CEC_Zones_Gas_Zone2', 1, 0, 1, 1)
SET IDENTITY_INSERT [dbo].[ElectricalStandardsDivisionOrZone] OFF
GO

SET IDENTITY_INSERT [dbo].[ElectricalStandardsGroup] ON
INSERT INTO [dbo].[ElectricalStandardsGroup] ([ElectricalStandardsGroupID], [ElectricalStandardsClassID], [GroupName])
VALUES (1, 2, N'DB_ES_GroupName_EN_ATEX_Zones_Gas_GroupIIA'),
       (2, 2, N'DB_ES_GroupName_EN_ATEX_Zones_Gas_GroupIIB'),
       (3, 2, N'DB_ES_GroupName_EN_ATEX_Zones_Gas_GroupIIC'),
       (4, 3, N'DB_ES_GroupName_EN_ATEX_Zones_Dust_GroupIIIA'),
       (5, 3, N'DB_ES_GroupName_EN_ATEX_Zones_Dust_GroupIIIB'),
       (6, 3, N'DB_ES_GroupName_EN_ATEX_Zones_Dust_GroupIIIC'),
       (7, 5, N'DB_ES_GroupName_IEC_IECEx_Zones_Gas_GroupIIA'),
       (8, 5, N'DB_ES_GroupName_IEC_IECEx_Zones_Gas_GroupIIB'),
       (9, 5, N'DB_ES_GroupName_IEC_IECEx_Zones_Gas_GroupIIC'),
       (10, 6, N'DB_ES_GroupName_IEC_IECEx_Zones_Dust_GroupIIIA'),
       (11, 6, N'DB_ES_GroupName_IEC_IECEx_Zones_Dust_GroupIIIB'),
       (12, 6, N'DB_ES_GroupName_IEC_IECEx_Zones_Dust_GroupIIIC'),
       (13, 8, N'DB_ES_GroupName_NEC_Divisions_ClassI_GroupA'),
       (14, 8, N'DB_ES_GroupName_NEC_Divisions_ClassI_GroupB'),
       (15, 8, N'DB_ES_GroupName_NEC_Divisions_ClassI_GroupC'),
       (16, 8, N'DB_ES_GroupName_NEC_Divisions_ClassI_GroupD'),
       (17, 9, N'DB_ES_GroupName_NEC_Divisions_ClassII_GroupE'),
       (18, 9, N'DB_ES_GroupName_NEC_Divisions_ClassII_GroupF'),
       (19, 9, N'DB_ES_GroupName_NEC_Divisions_ClassII_GroupG'),
       (22, 12, N'DB_ES_GroupName_NEC_Zones_ClassI_GroupIIA'),
       (23, 12, N'DB_ES_GroupName_NEC_Zones_ClassI_GroupIIB'),
       (24, 12, N'DB_ES_GroupName_NEC_Zones_ClassI_GroupIIC'),
       (25, 13, N'DB_ES_GroupName_NEC_Zones_DustFiber_GroupIIIA'),
       (26, 13, N'DB_ES_GroupName_NEC_Zones_DustFiber_GroupIIIB'),
       (27, 13, N'DB_ES_GroupName_NEC_Zones_DustFiber_GroupIIIC'),
       (28, 15, N'DB_ES_GroupName_CEC_Divisions_ClassI_GroupA'),
       (29, 15, N'DB_ES_GroupName_CEC_Divisions_ClassI_GroupB'),
       (30, 15, N'DB_ES_GroupName_CEC_Divisions_ClassI_GroupC'),
       (31, 15, N'DB_ES_GroupName_CEC_Divisions_ClassI_GroupD'),
       (32, 16, N'DB_ES_GroupName_CEC_Divisions_ClassII_GroupE'),
       (33, 16, N'DB_ES_GroupName_CEC_Divisions_ClassII_GroupF'),
       (34, 16, N'DB_ES_GroupName_CEC_Divisions_ClassII_GroupG'),
       (35, 19, N'DB_ES_GroupName_CEC_Zones_Gas_GroupIIA'),
       (36, 19, N'DB_ES_GroupName_CEC_Zones_Gas_GroupIIB'),
       (37, 19, N'DB_ES_GroupName_CEC_Zones_Gas_GroupIIC')
SET IDENTITY_INSERT [dbo].[ElectricalStandardsGroup] OFF
GO

SET IDENTITY_INSERT [dbo].[HeatSinkCableCalculation] ON
INSERT INTO [dbo].[HeatSinkCableCalculation] ([HeatSinkCableCalculationID], [Description])
VALUES (1, N'DB_HeatSinkCableCalculation_SpecifyHeaterLength'),
       (2, N'DB_HeatSinkCableCalculation_SpecifyPower'),
       (3, N'DB_HeatSinkCableCalculation_SpecifyEquivalentPipeLength'),
       (4, N'DB_HeatSinkCableCalculation_CalculateHeatLoss')
SET IDENTITY_INSERT [dbo].[HeatSinkCableCalculation] OFF
GO

SET IDENTITY_INSERT [dbo].[HeatSinkType] ON
INSERT INTO [dbo].[HeatSinkType] ([HeatSinkTypeID], [HeatSinkTypeName])
VALUES (1, N'DB_HeatSinkType_Flange'),
       (2, N'DB_HeatSinkType_Valve'),
       (3, N'DB_HeatSinkType_Pump'),
       (4, N'DB_HeatSinkType_Support')
SET IDENTITY_INSERT [dbo].[HeatSinkType] OFF
GO

INSERT INTO [dbo].[Unit] ([UnitID], [PipeMetric], [InsulationMetric], [TemperatureMetric], [GeneralMetric])
VALUES (1, 0, 0, 0, 0),
       (2, 0, 1, 0, 0),
       (3, 1, 1, 0, 0),
       (4, 0, 0, 1, 0),
       (5, 0, 1, 1, 0),
       (6, 1, 1, 1, 0),
       (7, 0, 0, 0, 1),
       (8, 0, 1, 0, 1),
       (9, 1, 1, 0, 1),
       (10, 0, 0, 1, 1),
       (11, 0, 1, 1, 1),
       (12, 1, 1, 1, 1)
GO

INSERT INTO [dbo].[HeatSink] ([HeatSinkID], [HeatSinkName], [Description], [UserDefined], [HeatSinkTypeID], [HeatSinkCableCalculationID], [IsNotchedSupport], [LastModified], [UnitID], [DescriptionShort], [DisplayName], [ParentHeatSinkID], [Promoted], [ProjectID])
VALUES ('4784479C-E605-56A8-B2C0-B4F3BCAD6AFD', N'DB_HeatSink_HeatSinkName_150FlangedGateValve', N'DB_HeatSink_Description_150FlangedGateValve', 0, 2, 1, 0, '2021-01-01T00:00:00', 1, NULL, NULL, NULL, 0, NULL),
       ('86061216-CF4D-5BEE-B2EE-61D9A4D4C054', N'DB_HeatSink_HeatSinkName_150BWBallValve', N'DB_HeatSink_Description_150BWBallValve', 0, 2, 1, 0, '2021-01-01T00:00:00', 1, NULL, NULL, NULL, 0, NULL),
       ('1BE2E796-451B-5C30-8E6C-E5F207BC67BD', N'DB_HeatSink_HeatSinkName_StdFlngAllow', N'DB_HeatSink_Description_StdFlngAllow', 0, 1, 1, 0, '2021-01-01T00:00:00', 1, NULL, NULL, NULL, 0, NULL),
       ('E52C1B6D-0964-5B32-9AA8-B1A9602ADE2A', N'DB_HeatSink_HeatSinkName_StdPmpAllow', N'DB_HeatSink_Description_StdPmpAllow', 0, 3, 2, 0, '2021-01-01T00:00:00', 1, NULL, NULL, NULL, 0, NULL),
       ('026BBE02-BFE8-59DC-ACCD-101DB0DDDE40', N'DB_HeatSink_HeatSinkName_StdSupport', N'DB_HeatSink_Description_StdSupport', 0, 4, 4, 0, '2021-01-01T00:00:00', 1, NULL, NULL, NULL, 0, NULL),
       ('6B6C096E-3530-5E4D-A913-5120D890CF75', N'DB_HeatSink_HeatSinkName_CSInvTeeNotched', N'DB_HeatSink_Description_CSInvTeeNotched', 0, 4, 4, 1, '2021-01-01T00:00:00', 1, NULL, NULL, NULL, 0, NULL)
GO

INSERT INTO [dbo].[HeatSinkPipeProperty] ([HeatSinkPipePropertyID], [HeatSinkID], [PipeSize], [HeaterLength], [TotalWatts], [EquivalentPipeLength], [FaceToFaceDimension], [FlangeDiameter], [StemDiameter], [FinThermalConductivity], [SupportLength], [SupportThickness], [NotchLength], [NotchDepth], [MaxRecommendedLength], [Deprecated])
VALUES ('30AA7799-30A5-5D07-A9B0-F290F12BA357', '4784479C-E605-56A8-B2C0-B4F3BCAD6AFD', 1, 1.3, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('20DF4581-B742-58EA-B907-84623CEC9ADD', '4784479C-E605-56A8-B2C0-B4F3BCAD6AFD', 1.5, 1.95, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('6DE34CCF-05BE-5087-A696-E5227B3C757D', '4784479C-E605-56A8-B2C0-B4F3BCAD6AFD', 2, 2.6, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('48C6E6EA-6B05-549D-96E8-4A7B1A44F7F8', '4784479C-E605-56A8-B2C0-B4F3BCAD6AFD', 3, 3.9, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('F5F0D68F-C861-5520-865D-734F2F4C3310', '4784479C-E605-56A8-B2C0-B4F3BCAD6AFD', 4, 5.2, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('1B146AE5-C070-5831-8FC4-E2A2AD2E7D83', '4784479C-E605-56A8-B2C0-B4F3BCAD6AFD', 6, 7.8, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('A2938405-0F36-54C6-8D9F-DDE3BFCE20D3', '86061216-CF4D-5BEE-B2EE-61D9A4D4C054', 1, 1.3, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('7CA9AF33-EC6F-5406-A4F9-4A75F8832793', '86061216-CF4D-5BEE-B2EE-61D9A4D4C054', 1.5, 1.95, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('342444B2-9D60-5FE7-BD47-2750DB77356A', '86061216-CF4D-5BEE-B2EE-61D9A4D4C054', 2, 2.6, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('3BD65539-50C7-5500-9A43-39BBE72BDE1A', '86061216-CF4D-5BEE-B2EE-61D9A4D4C054', 3, 3.9, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('EB8877EE-94FE-51B4-8F9D-B9E57EDFD978', '86061216-CF4D-5BEE-B2EE-61D9A4D4C054', 4, 5.2, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('39CDEA1B-4960-5E83-96AE-6D260B49B839', '86061216-CF4D-5BEE-B2EE-61D9A4D4C054', 6, 7.8, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('6144803C-A964-5BC5-8B63-4B48A644E7D7', '1BE2E796-451B-5C30-8E6C-E5F207BC67BD', 1, 1.0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('99F8CD4A-0071-510D-8707-3DFCE34FA254', '1BE2E796-451B-5C30-8E6C-E5F207BC67BD', 1.5, 1.5, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('01CF0B43-E7E6-575F-A369-1DA672BE6282', '1BE2E796-451B-5C30-8E6C-E5F207BC67BD', 2, 2.0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('CD36C52E-BB0C-5F35-A0A6-7F922880AD4A', '1BE2E796-451B-5C30-8E6C-E5F207BC67BD', 3, 3.0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('7C658342-F746-5FCD-AF32-02FDD545799A', '1BE2E796-451B-5C30-8E6C-E5F207BC67BD', 4, 4.0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('DF198622-E4F6-5EC8-81EC-608186A9CF68', '1BE2E796-451B-5C30-8E6C-E5F207BC67BD', 6, 6.0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('C27597DF-A988-5AC1-8988-06DDA1F037C0', 'E52C1B6D-0964-5B32-9AA8-B1A9602ADE2A', 1, NULL, 50, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('E25B98BE-13AC-55CC-982A-D1ADC9C4A404', 'E52C1B6D-0964-5B32-9AA8-B1A9602ADE2A', 1.5, NULL, 75, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('B3DA295E-1456-59DC-82CF-6A38ABD644CF', 'E52C1B6D-0964-5B32-9AA8-B1A9602ADE2A', 2, NULL, 100, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('38306FB5-5D36-5855-90C6-7BBA214E48C2', 'E52C1B6D-0964-5B32-9AA8-B1A9602ADE2A', 3, NULL, 150, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('EE9FCB62-D360-5B8D-9C0F-A5FCE196BA90', 'E52C1B6D-0964-5B32-9AA8-B1A9602ADE2A', 4, NULL, 200, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('C0528353-110D-51B3-8E88-0B382F4B069A', 'E52C1B6D-0964-5B32-9AA8-B1A9602ADE2A', 6, NULL, 300, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 20.0, 0),
       ('C85D8BFC-1755-542E-A965-9DB5E6A5814C', '026BBE02-BFE8-59DC-ACCD-101DB0DDDE40', 1, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 12.0, 0.5, NULL, NULL, 20.0, 0),
       ('E9350C92-791A-5260-A201-D51B285DB58C', '026BBE02-BFE8-59DC-ACCD-101DB0DDDE40', 1.5, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 12.0, 0.5, NULL, NULL, 20.0, 0),
       ('99D1C564-756A-5911-8D8C-651C1565A845', '026BBE02-BFE8-59DC-ACCD-101DB0DDDE40', 2, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 12.0, 0.5, NULL, NULL, 20.0, 0),
       ('92CD3002-79F5-5338-BA56-F2B89EA9C772', '026BBE02-BFE8-59DC-ACCD-101DB0DDDE40', 3, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 12.0, 0.5, NULL, NULL, 20.0, 0),
       ('BF14B461-1549-5559-A9AF-BAAC84378097', '026BBE02-BFE8-59DC-ACCD-101DB0DDDE40', 4, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 12.0, 0.5, NULL, NULL, 20.0, 0),
       ('F572FFF6-B7F8-56B7-B44C-5F5D1F253D2A', '026BBE02-BFE8-59DC-ACCD-101DB0DDDE40', 6, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 12.0, 0.5, NULL, NULL, 20.0, 0),
       ('7AFFE673-B700-5B58-B621-9892441EFDDF', '6B6C096E-3530-5E4D-A913-5120D890CF75', 1, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 12.0, 0.5, NULL, NULL, 20.0, 0),
       ('A79B103D-2E61-5602-9979-3C387BC37491', '6B6C096E-3530-5E4D-A913-5120D890CF75', 1.5, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 12.0, 0.5, NULL, NULL, 20.0, 0),
       ('76EFD7EC-BEA6-5E01-8754-F5119492F3E4', '6B6C096E-3530-5E4D-A913-5120D890CF75', 2, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 12.0, 0.5, NULL, NULL, 20.0, 0),
       ('817B8589-49F9-57D2-A3D3-BACADEBF92CD', '6B6C096E-3530-5E4D-A913-5120D890CF75', 3, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 12.0, 0.5, NULL, NULL, 20.0, 0),
       ('508D4DD6-0308-5DB1-9ECC-279AF7BCCB72', '6B6C096E-3530-5E4D-A913-5120D890CF75', 4, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 12.0, 0.5, NULL, NULL, 20.0, 0),
       ('4B96AA5D-2D2B-5894-A33B-72A8C9471B48', '6B6C096E-3530-5E4D-A913-5120D890CF75', 6, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 12.0, 0.5, NULL, NULL, 20.0, 0)
GO

SET IDENTITY_INSERT [dbo].[InstallationMethod] ON
INSERT INTO [dbo].[InstallationMethod] ([InstallationMethodID], [InstallationMethodName])
VALUES (0, N'DB_InstallationMethod_FixingTape'),
       (1, N'DB_InstallationMethod_AluminumTape'),
       (2, N'DB_InstallationMethod_HeatTransferCompound'),
       (3, N'DB_InstallationMethod_Channels'),
       (8, N'Channel Under Pipe (No Insulation)')
SET IDENTITY_INSERT [dbo].[InstallationMethod] OFF
GO

INSERT INTO [dbo].[InsulationType] ([InsulationTypeID], [InsulationTypeName], [UserDefined], [Description], [MaxTemp], [MinTemp], [UseStandardDimensions], [LastModified], [UnitID], [DisplayName], [ParentInsulationTypeID], [Promoted], [ProjectID])
VALUES ('A5C4097B-EE87-5707-967D-434BCE845070', N'CS', 0, N'Calcium silicate', 1200, NULL, 1, '2021-01-01T00:00:00', 1, 'DB_InsulationType_CS', NULL, 0, NULL),
       ('472910C5-36A0-546F-A83D-F647F10EC5D2', N'FG', 0, N'Fiberglass', 850, NULL, 1, '2021-01-01T00:00:00', 1, 'DB_InsulationType_FG', NULL, 0, NULL),
       ('1504383D-CE7E-5678-A2AF-6968E817D7E5', N'MF', 0, N'Mineral fiber', 1200, NULL, 1, '2021-01-01T00:00:00', 1, 'DB_InsulationType_MF', NULL, 0, NULL),
       ('F1D62D9C-1341-5E3C-8530-98431675FDF5', N'MF', 0, N'Mineral fiber', 1200, NULL, 1, '2021-01-01T00:00:00', 2, 'DB_InsulationType_MF', NULL, 0, NULL),
       ('0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', N'CS', 0, N'Calcium silicate', 649, NULL, 1, '2021-01-01T00:00:00', 4, 'DB_InsulationType_CS', NULL, 0, NULL),
       ('BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', N'FG', 0, N'Fiberglass', 454, NULL, 1, '2021-01-01T00:00:00', 4, 'DB_InsulationType_FG', NULL, 0, NULL),
       ('2DE0690D-1095-519F-BD40-95AA13A08D6D', N'MF', 0, N'Mineral fiber', 649, NULL, 1, '2021-01-01T00:00:00', 4, 'DB_InsulationType_MF', NULL, 0, NULL),
       ('4702A0F8-93D6-5F72-93FA-F95527F49D22', N'MF', 0, N'Mineral fiber', 649, NULL, 1, '2021-01-01T00:00:00', 5, 'DB_InsulationType_MF', NULL, 0, NULL),
       ('090E39B0-57D0-571D-8643-79F672838F9A', N'CS', 0, N'Calcium silicate', 1200, NULL, 1, '2021-01-01T00:00:00', 7, 'DB_InsulationType_CS', NULL, 0, NULL),
       ('F5A126D7-12F5-5EED-A587-7C93FE0558D7', N'FG', 0, N'Fiberglass', 850, NULL, 1, '2021-01-01T00:00:00', 7, 'DB_InsulationType_FG', NULL, 0, NULL),
       ('0546E28B-99E7-5BA5-A7FD-1DA269CFB025', N'MF', 0, N'Mineral fiber', 1200, NULL, 1, '2021-01-01T00:00:00', 7, 'DB_InsulationType_MF', NULL, 0, NULL),
       ('A6B8559C-78C4-5A5C-8832-64754A5A91FA', N'MF', 0, N'Mineral fiber', 1200, NULL, 1, '2021-01-01T00:00:00', 8, 'DB_InsulationType_MF', NULL, 0, NULL),
       ('DDAB40DA-5D7B-574D-9D74-27FDA70E9077', N'CS', 0, N'Calcium silicate', 649, NULL, 1, '2021-01-01T00:00:00', 10, 'DB_InsulationType_CS', NULL, 0, NULL),
       ('15B4C76B-A41E-58DA-B616-1DC12B5E688D', N'FG', 0, N'Fiberglass', 454, NULL, 1, '2021-01-01T00:00:00', 10, 'DB_InsulationType_FG', NULL, 0, NULL),
       ('513C9914-90D2-5BCC-A3EB-268EDB813BAE', N'MF', 0, N'Mineral fiber', 649, NULL, 1, '2021-01-01T00:00:00', 10, 'DB_InsulationType_MF', NULL, 0, NULL),
       ('262BD95C-5126-532A-B4FE-9B0536E148D3', N'MF', 0, N'Mineral fiber', 649, NULL, 1, '2021-01-01T00:00:00', 11, 'DB_InsulationType_MF', NULL, 0, NULL)
GO

INSERT INTO [dbo].[InsulationDimension] ([InsulationDimensionID], [InsulationTypeID], [NominalInsulationSize], [Thickness], [ActualInnerDiameter], [ActualOuterDiameter])
VALUES ('615BAD77-BD8F-5C44-9067-B3E188528C23', 'A5C4097B-EE87-5707-967D-434BCE845070', 0.5, 1.0, 0.84, 2.84),
       ('66431275-00AF-5686-9B40-F4ADE3352A09', 'A5C4097B-EE87-5707-967D-434BCE845070', 0.5, 1.5, 0.84, 3.84),
       ('30BFB391-E6A0-5166-8409-DD556E56A290', 'A5C4097B-EE87-5707-967D-434BCE845070', 0.5, 2.0, 0.84, 4.84),
       ('BB019455-D41A-5E31-9A2B-E82CC29E7F3B', 'A5C4097B-EE87-5707-967D-434BCE845070', 0.75, 1.0, 1.05, 3.05),
       ('D9103D2F-A95B-536A-AF89-3C28B971213C', 'A5C4097B-EE87-5707-967D-434BCE845070', 0.75, 1.5, 1.05, 4.05),
       ('3E94A495-0BA7-585E-832F-BBE9EA64095F', 'A5C4097B-EE87-5707-967D-434BCE845070', 0.75, 2.0, 1.05, 5.05),
       ('D1B95189-AD84-5A27-9313-E77786C1CE33', 'A5C4097B-EE87-5707-967D-434BCE845070', 1, 1.0, 1.315, 3.315),
       ('7F426E18-620E-5CB2-99CA-D6696253919F', 'A5C4097B-EE87-5707-967D-434BCE845070', 1, 1.5, 1.315, 4.315),
       ('F5B5769C-CD46-5415-AB49-819845C4EA10', 'A5C4097B-EE87-5707-967D-434BCE845070', 1, 2.0, 1.315, 5.315),
       ('781CDFBC-CC39-5440-B754-0523C3ECD523', 'A5C4097B-EE87-5707-967D-434BCE845070', 1.5, 1.0, 1.9, 3.9),
       ('C890DA3D-142F-5D4C-8C7F-F50F5FC90453', 'A5C4097B-EE87-5707-967D-434BCE845070', 1.5, 1.5, 1.9, 4.9),
       ('275C8428-A8D5-5907-A2FD-310B0B1A6BBA', 'A5C4097B-EE87-5707-967D-434BCE845070', 1.5, 2.0, 1.9, 5.9),
       ('C9630EFC-BBD1-5C5E-A0E0-2A3F0AED4DED', 'A5C4097B-EE87-5707-967D-434BCE845070', 2, 1.0, 2.375, 4.375),
       ('0115AC62-CFF6-5136-AD97-3C210573CCD5', 'A5C4097B-EE87-5707-967D-434BCE845070', 2, 1.5, 2.375, 5.375),
       ('6CA33CD9-305E-52E9-9F58-B80A720ADBCB', 'A5C4097B-EE87-5707-967D-434BCE845070', 2, 2.0, 2.375, 6.375),
       ('E0AEAA9E-E12C-561F-8AED-28A37599359B', 'A5C4097B-EE87-5707-967D-434BCE845070', 3, 1.0, 3.5, 5.5),
       ('9B44CE15-45A3-5DF7-845F-FF5819D1BD74', 'A5C4097B-EE87-5707-967D-434BCE845070', 3, 1.5, 3.5, 6.5),
       ('F0F548AA-592A-5A81-8C44-75C1AEB6B9B5', 'A5C4097B-EE87-5707-967D-434BCE845070', 3, 2.0, 3.5, 7.5),
       ('DF071304-6D9C-56C0-9391-F5EF040BD35F', 'A5C4097B-EE87-5707-967D-434BCE845070', 4, 1.0, 4.5, 6.5),
       ('7E9C6D3F-82B2-5434-A512-FD70FEA3654C', 'A5C4097B-EE87-5707-967D-434BCE845070', 4, 1.5, 4.5, 7.5),
       ('DD352F85-7AC7-5B35-8884-67666E1E3A98', 'A5C4097B-EE87-5707-967D-434BCE845070', 4, 2.0, 4.5, 8.5),
       ('F0448627-1DAE-56B7-A030-2DE66753BC8A', 'A5C4097B-EE87-5707-967D-434BCE845070', 6, 1.0, 6.625, 8.625),
       ('36DD12FD-E27F-5A5E-89F4-704CEE93CD70', 'A5C4097B-EE87-5707-967D-434BCE845070', 6, 1.5, 6.625, 9.625),
       ('C1C962C8-5748-5125-B2A9-03B674412489', 'A5C4097B-EE87-5707-967D-434BCE845070', 6, 2.0, 6.625, 10.625),
       ('97A361FE-F6A1-5DA9-ABBA-ECCE9BB5A912', '472910C5-36A0-546F-A83D-F647F10EC5D2', 0.5, 1.0, 0.84, 2.84),
       ('467F5108-BCD0-5542-BD60-57D40834DF59', '472910C5-36A0-546F-A83D-F647F10EC5D2', 0.5, 1.5, 0.84, 3.84),
       ('5BEFF860-B060-597B-A246-E3FB46183A9D', '472910C5-36A0-546F-A83D-F647F10EC5D2', 0.5, 2.0, 0.84, 4.84),
       ('CEC1A60D-83F1-5CF7-8630-F7791B59C366', '472910C5-36A0-546F-A83D-F647F10EC5D2', 0.75, 1.0, 1.05, 3.05),
       ('15A21D6B-C582-528A-8AE4-FE0F786AC6B0', '472910C5-36A0-546F-A83D-F647F10EC5D2', 0.75, 1.5, 1.05, 4.05),
       ('6E3B4587-81A1-5D79-9304-D95067D4A5A5', '472910C5-36A0-546F-A83D-F647F10EC5D2', 0.75, 2.0, 1.05, 5.05),
       ('F8F3623C-5B1E-5A78-9171-0D690D96412B', '472910C5-36A0-546F-A83D-F647F10EC5D2', 1, 1.0, 1.315, 3.315),
       ('FDCAD4FF-A2DF-5E20-9915-9E01B4A73D13', '472910C5-36A0-546F-A83D-F647F10EC5D2', 1, 1.5, 1.315, 4.315),
       ('AFD54451-DCBC-522A-B599-E1BAEF8F8591', '472910C5-36A0-546F-A83D-F647F10EC5D2', 1, 2.0, 1.315, 5.315),
       ('D733D99D-BC24-5340-A2BC-02FD883664D8', '472910C5-36A0-546F-A83D-F647F10EC5D2', 1.5, 1.0, 1.9, 3.9),
       ('9D3D8BF2-509E-53CD-8A12-ECCFC1976FA3', '472910C5-36A0-546F-A83D-F647F10EC5D2', 1.5, 1.5, 1.9, 4.9),
       ('350712AF-443C-59CE-BB6F-16AEC4D318EF', '472910C5-36A0-546F-A83D-F647F10EC5D2', 1.5, 2.0, 1.9, 5.9),
       ('12A6E4A2-74D0-5AB8-B06D-FA9C3623BBAF', '472910C5-36A0-546F-A83D-F647F10EC5D2', 2, 1.0, 2.375, 4.375),
       ('C24D5CAD-0F88-56C1-8E9B-0F2DC0C53141', '472910C5-36A0-546F-A83D-F647F10EC5D2', 2, 1.5, 2.375, 5.375),
       ('F6AB77D0-EF6D-5018-8B54-1462289E08CD', '472910C5-36A0-546F-A83D-F647F10EC5D2', 2, 2.0, 2.375, 6.375),
       ('4920A501-7AEF-57B9-A79F-FD08A6C39BE8', '472910C5-36A0-546F-A83D-F647F10EC5D2', 3, 1.0, 3.5, 5.5),
       ('467D4E3F-E8D9-5E65-A945-396DA3F5CF64', '472910C5-36A0-546F-A83D-F647F10EC5D2', 3, 1.5, 3.5, 6.5),
       ('30C2813D-D109-5C3B-8F3A-E7D57600DF35', '472910C5-36A0-546F-A83D-F647F10EC5D2', 3, 2.0, 3.5, 7.5),
       ('BA146D70-36E4-533A-BB41-2A4EFFEBE2F8', '472910C5-36A0-546F-A83D-F647F10EC5D2', 4, 1.0, 4.5, 6.5),
       ('BA084B5B-60FE-567A-9D32-BDEDB50E4382', '472910C5-36A0-546F-A83D-F647F10EC5D2', 4, 1.5, 4.5, 7.5),
       ('D67AD643-8433-54C3-A92B-8996D85DB313', '472910C5-36A0-546F-A83D-F647F10EC5D2', 4, 2.0, 4.5, 8.5),
       ('39B61225-75A3-5C2D-A70F-C4F15A6EA90F', '472910C5-36A0-546F-A83D-F647F10EC5D2', 6, 1.0, 6.625, 8.625),
       ('8F75D9EA-2E81-5859-8DAA-D4296784FD66', '472910C5-36A0-546F-A83D-F647F10EC5D2', 6, 1.5, 6.625, 9.625),
       ('F3C525E5-3A82-5F89-96A6-048219342427', '472910C5-36A0-546F-A83D-F647F10EC5D2', 6, 2.0, 6.625, 10.625),
       ('58B0E0EA-8D18-516F-AC08-7FB021B1A603', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 0.5, 1.0, 0.84, 2.84),
       ('4818DF83-E09B-58B4-AADA-1997C17C2AF2', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 0.5, 1.5, 0.84, 3.84),
       ('A6AD1300-F2D9-5E3F-9A64-C5E94818E80E', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 0.5, 2.0, 0.84, 4.84),
       ('A839F319-482D-5D89-A2F3-636CB7318A80', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 0.75, 1.0, 1.05, 3.05),
       ('55698BEC-6ACA-5D0D-9C9C-4056813D3304', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 0.75, 1.5, 1.05, 4.05),
       ('0D73DC7B-087B-5553-A49F-045F41764D95', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 0.75, 2.0, 1.05, 5.05),
       ('72B47FE4-5E3C-5CA8-BD7D-9E8DAD30160D', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 1, 1.0, 1.315, 3.315),
       ('22675BF0-88E0-59FD-A7E5-512A13891D22', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 1, 1.5, 1.315, 4.315),
       ('1AC45B34-4E77-55E6-B5CC-6856BF7C1BBB', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 1, 2.0, 1.315, 5.315),
       ('5439A758-0AE9-57A3-A2DB-D8A89C802E34', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 1.5, 1.0, 1.9, 3.9),
       ('E40DB5B5-F87C-50B4-9472-733305F5B1E7', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 1.5, 1.5, 1.9, 4.9),
       ('312F9652-D121-5835-A0BD-20592587FC10', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 1.5, 2.0, 1.9, 5.9),
       ('D6F6326D-F4F6-517D-9B99-02AC42634B23', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 2, 1.0, 2.375, 4.375),
       ('18750E1F-18B6-5832-8F7F-2D0E15F93BA5', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 2, 1.5, 2.375, 5.375),
       ('142E3F61-0B52-5854-AFF0-B6CC0186EC9A', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 2, 2.0, 2.375, 6.375),
       ('AFE1210D-034B-52DA-8EB8-CA68895FA2D7', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 3, 1.0, 3.5, 5.5),
       ('22DF742F-7BB3-5201-A489-EA8013A59625', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 3, 1.5, 3.5, 6.5),
       ('898B695D-71E4-564B-BCDE-758E4DD3270E', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 3, 2.0, 3.5, 7.5),
       ('D766C59B-7954-53A7-855B-3FFE916885F5', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 4, 1.0, 4.5, 6.5),
       ('C4F91C49-D8DC-5DBF-9823-D5304B285C4F', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 4, 1.5, 4.5, 7.5),
       ('FEDDE6AC-BDFF-57B1-A84F-A623EDE9CB4F', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 4, 2.0, 4.5, 8.5),
       ('BF7C8B77-0147-5116-A369-BEC96AF3A97E', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 6, 1.0, 6.625, 8.625),
       ('7EED0D5C-494C-5C6C-9C3F-2775F47DC94B', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 6, 1.5, 6.625, 9.625),
       ('D9119F70-993E-56BD-BF25-8D744DB0B48D', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 6, 2.0, 6.625, 10.625),
       ('F9620A2B-786A-5914-A405-23C16E8530E6', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 15, 25, 21.3, 71.3),
       ('0B85042A-2EAC-5BDC-99F4-F613EF475C44', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 15, 40, 21.3, 101.3),
       ('A044A50D-7F13-5107-8786-1AF090A53B1F', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 15, 50, 21.3, 121.3),
       ('9C8EBCB7-D701-5125-B1BC-F14B84390FA7', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 20, 25, 26.7, 76.7),
       ('0E76C5A4-9DD2-5692-95EE-31F2606C44E0', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 20, 40, 26.7, 106.7),
       ('5CF9D564-5D19-5294-BE06-128B1150C5DF', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 20, 50, 26.7, 126.7),
       ('FE216316-CCE7-53C0-9949-B3026D0746EF', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 25, 25, 33.4, 83.4),
       ('AEC36A46-52A2-5322-9441-6E037E02D55D', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 25, 40, 33.4, 113.4),
       ('FD2C9397-4A33-51D2-BB76-150FA1B82502', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 25, 50, 33.4, 133.4),
       ('4DA45192-A780-5606-A172-B8F144BE4CA2', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 40, 25, 48.3, 98.3),
       ('5E326153-D47A-5964-A0A1-2CE664373A2E', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 40, 40, 48.3, 128.3),
       ('78A57926-79FD-52F7-B1C0-EF76B3EB052D', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 40, 50, 48.3, 148.3),
       ('A85B2E7B-2378-52F1-AA33-7EC452DF6813', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 50, 25, 60.3, 110.3),
       ('FFB94B08-DEE2-5AB1-B300-D4B91523681D', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 50, 40, 60.3, 140.3),
       ('114444D4-58CF-5564-9295-0A2AF6C891B4', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 50, 50, 60.3, 160.3),
       ('96B28DA7-22BB-5BB6-90A5-28E15FF93970', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 80, 25, 88.9, 138.9),
       ('7409FD94-F9FA-51A4-B030-D0F8E8404063', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 80, 40, 88.9, 168.9),
       ('BA02D123-4DBC-500D-BA67-824A40A1227A', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 80, 50, 88.9, 188.9),
       ('F0D91A3C-F734-56EF-868C-B215F94FFF86', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 100, 25, 114.3, 164.3),
       ('E7E5238D-7CDF-53EF-AD22-9BC7D7F41CDB', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 100, 40, 114.3, 194.3),
       ('234A7276-FEFE-5B4C-9B80-EE6F4D34250A', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 100, 50, 114.3, 214.3),
       ('F39CED4E-F65F-5047-AA1B-CC729B6D3E03', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 150, 25, 168.3, 218.3),
       ('797AD28C-3CE2-5D44-8312-5DE28F905651', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 150, 40, 168.3, 248.3),
       ('2C1CE50C-B1F7-5CDE-B792-797B9E2A26DB', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 150, 50, 168.3, 268.3),
       ('5326C395-5FBE-5845-B1DE-9C6A524762B3', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 0.5, 1.0, 0.84, 2.84),
       ('87445B23-C733-51AD-9739-D0DEADD1D565', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 0.5, 1.5, 0.84, 3.84),
       ('99DA8DEF-CC41-5B04-8A28-E7132B7DCBF4', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 0.5, 2.0, 0.84, 4.84),
       ('ECC2BE64-2266-5AF8-AB2A-27BA9A8D063D', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 0.75, 1.0, 1.05, 3.05),
       ('141957A6-FED3-53E5-BCF4-A9730E95F8CA', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 0.75, 1.5, 1.05, 4.05),
       ('F586AD2A-2778-5450-9619-476E9B4C1B91', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 0.75, 2.0, 1.05, 5.05),
       ('65F64962-9B63-587B-AC83-B746980492D0', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 1, 1.0, 1.315, 3.315),
       ('15414B0C-5ED7-5046-BAF0-3A1E398791FF', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 1, 1.5, 1.315, 4.315),
       ('D18F98A3-CB74-50AB-9AA6-6FE4DCC0C1A2', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 1, 2.0, 1.315, 5.315),
       ('0F5F35CF-3C82-5835-BB18-A92A050B287E', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 1.5, 1.0, 1.9, 3.9),
       ('146A376F-2635-59A3-B95D-42F89B30BF85', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 1.5, 1.5, 1.9, 4.9),
       ('9FB1C699-7CD7-5E9A-B9CD-D6944C8EBFF3', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 1.5, 2.0, 1.9, 5.9),
       ('B79D3733-D338-54E4-AF93-18FC6378FACA', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 2, 1.0, 2.375, 4.375),
       ('66F5F9ED-4EA1-597D-AAA4-C039310C9A8C', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 2, 1.5, 2.375, 5.375),
       ('67FFCB78-FD5A-588C-8B8F-7B7F6C485EC7', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 2, 2.0, 2.375, 6.375),
       ('6BC2C69D-B0D7-51B5-A1E9-FCED8897DE04', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 3, 1.0, 3.5, 5.5),
       ('A615AE25-2AE7-5EFF-B5BB-DEA3EA1DC7D0', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 3, 1.5, 3.5, 6.5),
       ('7883E3E9-2CA5-5A3D-AAE1-30D30DEECFA5', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 3, 2.0, 3.5, 7.5),
       ('7620D3D0-54B0-598E-B692-422E3DDC0D65', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 4, 1.0, 4.5, 6.5),
       ('69F149AC-57E3-5C49-93BE-89C91E11DBF1', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 4, 1.5, 4.5, 7.5),
       ('1C020E0D-8A9F-55B2-81EF-63D9C78E889D', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 4, 2.0, 4.5, 8.5),
       ('ECDEF82F-CCF9-5E22-BAB3-0BD282E3A136', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 6, 1.0, 6.625, 8.625),
       ('699A58E7-3155-5A36-A72D-400548AE990E', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 6, 1.5, 6.625, 9.625),
       ('D9FA8EA9-28B3-5291-B1FC-1A301816642D', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 6, 2.0, 6.625, 10.625),
       ('DFA33D27-C731-5CC1-9C5E-B2BF9FEB81B6', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 0.5, 1.0, 0.84, 2.84),
       ('AC471B98-24E3-557F-8708-3FE59EEFA9A4', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 0.5, 1.5, 0.84, 3.84),
       ('16406E52-CA72-52BC-A4CF-4618706BD2AB', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 0.5, 2.0, 0.84, 4.84),
       ('D3089F4F-A3DC-5C84-AE79-543F7BB9B895', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 0.75, 1.0, 1.05, 3.05),
       ('6CE1D785-E1A6-5F1B-B613-C3EEEB386F74', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 0.75, 1.5, 1.05, 4.05),
       ('B0363EDC-826C-5FB1-8529-C773A302D345', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 0.75, 2.0, 1.05, 5.05),
       ('83F05FBB-432C-5D52-82B4-D3749F0B396D', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 1, 1.0, 1.315, 3.315),
       ('8B3EBF39-98EB-5303-8077-928E8B5CEE52', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 1, 1.5, 1.315, 4.315),
       ('D77CE7EE-06CE-537B-BDEC-8FA226498300', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 1, 2.0, 1.315, 5.315),
       ('0DB5490C-41B5-5C55-93C7-4BA671820BA6', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 1.5, 1.0, 1.9, 3.9),
       ('AD92E367-145E-5AD0-815C-3B263F02CC75', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 1.5, 1.5, 1.9, 4.9),
       ('561C6247-A393-52C8-9D81-5ADDEA1E82EC', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 1.5, 2.0, 1.9, 5.9),
       ('C6431F44-AF50-54A5-958F-46C225C3BEB1', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 2, 1.0, 2.375, 4.375),
       ('C03044E3-60F4-58C0-AD24-C9A42A1DF433', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 2, 1.5, 2.375, 5.375),
       ('F15C6DE5-BF2C-5CC1-8AC3-160A39EC7F41', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 2, 2.0, 2.375, 6.375),
       ('56E28A7D-787B-534F-ADBC-A255EB25CA56', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 3, 1.0, 3.5, 5.5),
       ('56027E55-A0F7-507E-9FB9-BD9ECDDC1271', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 3, 1.5, 3.5, 6.5),
       ('D69DAFDD-13CB-50D4-9CB0-807DDF23F741', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 3, 2.0, 3.5, 7.5),
       ('A076A271-FD82-5AE3-9D10-A42D5CA79FBC', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 4, 1.0, 4.5, 6.5),
       ('1257BF6A-D635-51EB-ADB3-73BBB22BF11C', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 4, 1.5, 4.5, 7.5),
       ('5C485B04-A48C-5925-8A2E-C85FF13BE159', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 4, 2.0, 4.5, 8.5),
       ('5804EE4E-1A87-5A5A-9D37-E0D1F90D3270', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 6, 1.0, 6.625, 8.625),
       ('1FFD0C3C-C87F-52C6-B051-FE917AD784E8', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 6, 1.5, 6.625, 9.625),
       ('1AEFC4A6-881A-53FF-B8EE-6C8E50AA804A', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 6, 2.0, 6.625, 10.625),
       ('22885387-E98C-549A-A4FF-D84A001419E0', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 0.5, 1.0, 0.84, 2.84),
       ('9DC218A0-6BEB-5406-8E4E-7BDCEC3DBA1E', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 0.5, 1.5, 0.84, 3.84),
       ('2700F9E6-FD72-5F80-854A-6D03A243398D', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 0.5, 2.0, 0.84, 4.84),
       ('15FEDA70-2899-5951-8DD5-6077B6A3F1F3', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 0.75, 1.0, 1.05, 3.05),
       ('B02AD7E4-12AF-5A91-88A6-F9FCC37A9E14', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 0.75, 1.5, 1.05, 4.05),
       ('49295739-70AD-5328-B86A-13CBB0D6E452', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 0.75, 2.0, 1.05, 5.05),
       ('81F24901-4DEA-52B0-BED1-FBD7A999A7E4', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 1, 1.0, 1.315, 3.315),
       ('195DE751-BDBF-5153-8818-600855ADE74C', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 1, 1.5, 1.315, 4.315),
       ('264AD2FC-5B94-54DC-9FB5-A531FE1153BF', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 1, 2.0, 1.315, 5.315),
       ('B6E26870-964B-5427-9B95-F575B31674D9', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 1.5, 1.0, 1.9, 3.9),
       ('5054C214-6338-5BFA-A816-D28FF5B9E025', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 1.5, 1.5, 1.9, 4.9),
       ('D061591E-E864-546B-AD97-55DC8CD7CD6A', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 1.5, 2.0, 1.9, 5.9),
       ('4B64D802-E079-51D2-AEBA-9784A8FEB272', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 2, 1.0, 2.375, 4.375),
       ('69D5E028-86F6-5680-8E5A-E4A59CEA2D0A', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 2, 1.5, 2.375, 5.375),
       ('E1D6DCD9-D3E7-502B-A964-2F3BE476430F', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 2, 2.0, 2.375, 6.375),
       ('912CB42D-715F-55FB-9303-C8B1AFB9D04A', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 3, 1.0, 3.5, 5.5),
       ('785890AE-10E6-5C8B-9ED3-E2102CCCA598', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 3, 1.5, 3.5, 6.5),
       ('C552CC20-391E-5C9C-B3BE-1A34519563A4', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 3, 2.0, 3.5, 7.5),
       ('6D6E0C70-1EC1-5685-A863-C175A47C4C33', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 4, 1.0, 4.5, 6.5),
       ('310BF722-D107-5B61-8CBB-F54A04D2D89A', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 4, 1.5, 4.5, 7.5),
       ('BAF01094-EFE5-591B-BAA6-5F78E90BAB20', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 4, 2.0, 4.5, 8.5),
       ('057EE541-3EA7-56F5-9A30-DF1F21196A06', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 6, 1.0, 6.625, 8.625),
       ('49C162AD-0C96-50DC-A670-4E8C15810A23', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 6, 1.5, 6.625, 9.625),
       ('53A3C9C0-56CC-56AC-B350-D75973F59BA4', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 6, 2.0, 6.625, 10.625),
       ('003E52F5-D4C0-577A-A6D6-C3EED2B532CC', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 15, 25, 21.3, 71.3),
       ('5CDC21A0-4D4E-55BA-9710-27387F70E461', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 15, 40, 21.3, 101.3),
       ('C950604C-E1B5-51FF-A2EF-F9C21297F08A', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 15, 50, 21.3, 121.3),
       ('D9B71EA8-2737-5A5C-A477-8B43B9F585FC', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 20, 25, 26.7, 76.7),
       ('503FCD79-32B0-5BFB-A2AB-D0AA8B801CB4', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 20, 40, 26.7, 106.7),
       ('DCC02CB2-E573-5F45-83D9-AB492FA79799', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 20, 50, 26.7, 126.7),
       ('3BF71A18-8E35-5351-955C-9AB22996F8E2', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 25, 25, 33.4, 83.4),
       ('A267BE55-7A4A-5C64-A9B6-6BC9C64D884B', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 25, 40, 33.4, 113.4),
       ('32E7B963-6172-5463-9EFE-7E69228C8AEB', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 25, 50, 33.4, 133.4),
       ('A70F8FD2-91BF-5600-B0F2-99F0BFE89697', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 40, 25, 48.3, 98.3),
       ('FBAC0937-8AA9-5EFF-830A-2F4B276E6964', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 40, 40, 48.3, 128.3),
       ('16E90966-9632-5D9A-9E33-173D0FDE1F2F', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 40, 50, 48.3, 148.3),
       ('DC2ACF30-C4C7-55CC-B14E-A6D6BFD8481F', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 50, 25, 60.3, 110.3),
       ('F1B228F8-32C9-50DE-AD5C-FB6B4A2B423A', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 50, 40, 60.3, 140.3),
       ('4004EFB5-7151-5A27-8B1D-78011218D658', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 50, 50, 60.3, 160.3),
       ('9325C5A8-DD75-533F-A602-1D6F926547B2', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 80, 25, 88.9, 138.9),
       ('7CD332E7-A2D7-58BE-9633-4B3094D77DDE', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 80, 40, 88.9, 168.9),
       ('A97B24BC-D88E-56D5-BF50-132B498AA648', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 80, 50, 88.9, 188.9),
       ('F31047FD-3BCB-5260-AD1A-B7D737CE0EAC', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 100, 25, 114.3, 164.3),
       ('73FFFD5B-2E3F-58B5-BABB-2FCD64B71AE2', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 100, 40, 114.3, 194.3),
       ('A8AEFFB9-4494-56E3-9592-28F9149CAE47', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 100, 50, 114.3, 214.3),
       ('63C905E6-2E80-5790-AEE3-4D83CE6A790D', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 150, 25, 168.3, 218.3),
       ('D2A12B87-8DA1-5FAC-89BE-924C22C1454B', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 150, 40, 168.3, 248.3),
       ('F1FBD4A9-4953-5609-9CCD-0C001985A942', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 150, 50, 168.3, 268.3),
       ('CD93B8C1-64AA-5D99-800F-933AB31A0C60', '090E39B0-57D0-571D-8643-79F672838F9A', 0.5, 1.0, 0.84, 2.84),
       ('A28B1FED-A13F-5D0E-9DB1-AD41E5C0611F', '090E39B0-57D0-571D-8643-79F672838F9A', 0.5, 1.5, 0.84, 3.84),
       ('7EA8B92E-4532-5436-AEE8-10575B5FD050', '090E39B0-57D0-571D-8643-79F672838F9A', 0.5, 2.0, 0.84, 4.84),
       ('29149271-1A8F-52FB-9849-82CA1A765C28', '090E39B0-57D0-571D-8643-79F672838F9A', 0.75, 1.0, 1.05, 3.05),
       ('776C09B0-EEFF-5816-850B-8554B238E71A', '090E39B0-57D0-571D-8643-79F672838F9A', 0.75, 1.5, 1.05, 4.05),
       ('BD67027B-9E17-5312-A04C-040DCD7AAC58', '090E39B0-57D0-571D-8643-79F672838F9A', 0.75, 2.0, 1.05, 5.05),
       ('FAD5284A-7C65-5FAD-A2F6-8C5163A1D651', '090E39B0-57D0-571D-8643-79F672838F9A', 1, 1.0, 1.315, 3.315),
       ('6D469B98-5FDF-5ECA-8CC6-27EB4EBAEE23', '090E39B0-57D0-571D-8643-79F672838F9A', 1, 1.5, 1.315, 4.315),
       ('2784153B-4ECA-5D2F-9BD3-97065C47C577', '090E39B0-57D0-571D-8643-79F672838F9A', 1, 2.0, 1.315, 5.315),
       ('CCA3DD56-3206-5B17-BB37-065E2F033EF9', '090E39B0-57D0-571D-8643-79F672838F9A', 1.5, 1.0, 1.9, 3.9),
       ('58907A28-F8FA-5C44-A001-0EE40D49F44D', '090E39B0-57D0-571D-8643-79F672838F9A', 1.5, 1.5, 1.9, 4.9),
       ('2E40B898-60AF-57FF-9511-369C68BBC1F6', '090E39B0-57D0-571D-8643-79F672838F9A', 1.5, 2.0, 1.9, 5.9),
       ('16575AA1-E34B-5665-B31C-AD7B2A599D58', '090E39B0-57D0-571D-8643-79F672838F9A', 2, 1.0, 2.375, 4.375),
       ('AEB9F9B3-E07F-5A00-B9AA-18189E9669C2', '090E39B0-57D0-571D-8643-79F672838F9A', 2, 1.5, 2.375, 5.375),
       ('2376D56C-3BAB-5B22-8CD1-18EA312D1CF7', '090E39B0-57D0-571D-8643-79F672838F9A', 2, 2.0, 2.375, 6.375),
       ('8791D392-A55B-5F68-B3B6-67D45CFC728D', '090E39B0-57D0-571D-8643-79F672838F9A', 3, 1.0, 3.5, 5.5),
       ('D3D599C3-A2A7-504D-A27E-7C79CFD3D447', '090E39B0-57D0-571D-8643-79F672838F9A', 3, 1.5, 3.5, 6.5),
       ('5D923A60-2D8F-5505-9B4B-489B2472ECFE', '090E39B0-57D0-571D-8643-79F672838F9A', 3, 2.0, 3.5, 7.5),
       ('4E9F11BD-3597-5528-9199-D72F64FB54E7', '090E39B0-57D0-571D-8643-79F672838F9A', 4, 1.0, 4.5, 6.5),
       ('4D13B3A8-0B16-5D75-B9A9-4B9191FABC07', '090E39B0-57D0-571D-8643-79F672838F9A', 4, 1.5, 4.5, 7.5),
       ('216E8E2C-8BAA-519C-A394-B2D6EE16FCF0', '090E39B0-57D0-571D-8643-79F672838F9A', 4, 2.0, 4.5, 8.5),
       ('178AB351-CBEC-5663-9071-D430D1247E9F', '090E39B0-57D0-571D-8643-79F672838F9A', 6, 1.0, 6.625, 8.625),
       ('23B56CD6-62A8-5078-9B2F-550BBB004941', '090E39B0-57D0-571D-8643-79F672838F9A', 6, 1.5, 6.625, 9.625),
       ('702AFD04-1B55-5AFD-B612-7E76D2DE126D', '090E39B0-57D0-571D-8643-79F672838F9A', 6, 2.0, 6.625, 10.625),
       ('20D602F3-6EB4-5B0D-B8D5-3A8ACE759913', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 0.5, 1.0, 0.84, 2.84),
       ('B76A7168-FDF6-5BF0-B6A8-06DF4001F7EB', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 0.5, 1.5, 0.84, 3.84),
       ('37206642-3E00-5ECC-A73C-42A94A9AA0B7', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 0.5, 2.0, 0.84, 4.84),
       ('0B28F9D6-2724-5EB5-98A9-9569E0CD2515', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 0.75, 1.0, 1.05, 3.05),
       ('3B1F051F-A5B6-5407-A8B2-B21204C507EF', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 0.75, 1.5, 1.05, 4.05),
       ('45FE2FCC-C15D-501B-91D1-E147DB8F6B84', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 0.75, 2.0, 1.05, 5.05),
       ('66991B4A-3946-5F2A-9BFE-AEA6603098DC', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 1, 1.0, 1.315, 3.315),
       ('771522D8-47DF-540B-892D-D580BC6B8942', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 1, 1.5, 1.315, 4.315),
       ('F85542DC-C804-590D-BD4C-8308B6CABBFE', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 1, 2.0, 1.315, 5.315),
       ('C6010BE6-ED51-5944-AE96-716286DB5CFC', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 1.5, 1.0, 1.9, 3.9),
       ('40CA82D2-3BBB-53F0-BCBC-6F42476BCD60', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 1.5, 1.5, 1.9, 4.9),
       ('46995FB3-58E5-59C0-964D-0A61D1F23D55', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 1.5, 2.0, 1.9, 5.9),
       ('440B3158-442B-58BF-834F-A6306FA57AC2', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 2, 1.0, 2.375, 4.375),
       ('7A317931-3FB9-5BB1-B791-7E30EF58DB74', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 2, 1.5, 2.375, 5.375),
       ('9FA36E7C-B1F1-5A6F-B4E2-4ED8A1E34D99', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 2, 2.0, 2.375, 6.375),
       ('73C06E86-7598-5436-BB2D-A0DEFCC67025', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 3, 1.0, 3.5, 5.5),
       ('739B7158-D172-5E40-ABE0-A11C00417265', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 3, 1.5, 3.5, 6.5),
       ('48C95F61-292B-566E-B314-784DE78126A1', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 3, 2.0, 3.5, 7.5),
       ('CB577D34-CE41-5B00-8F91-2324750BD1F0', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 4, 1.0, 4.5, 6.5),
       ('13684EFE-82D4-5326-B6D6-DC3894749C13', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 4, 1.5, 4.5, 7.5),
       ('E5509EA7-A4C6-589E-9164-57195DBBA341', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 4, 2.0, 4.5, 8.5),
       ('C2325559-4C33-5326-A52C-49297FBDF5DD', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 6, 1.0, 6.625, 8.625),
       ('644B130E-860C-57B9-9C13-C80A2A88BE72', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 6, 1.5, 6.625, 9.625),
       ('9CF35D9E-0452-5EFB-BDE0-A0D79F81A98B', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 6, 2.0, 6.625, 10.625),
       ('8025B1F2-37E8-5598-960A-D2731B54A06B', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 0.5, 1.0, 0.84, 2.84),
       ('3808AEEB-B867-5E0D-B0D6-A79A82EBFF45', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 0.5, 1.5, 0.84, 3.84),
       ('DB5B2729-2AA8-540B-BB95-F5ABF82686B4', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 0.5, 2.0, 0.84, 4.84),
       ('7057EE91-F784-5F32-B43C-733382C62AEF', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 0.75, 1.0, 1.05, 3.05),
       ('0E61A379-DD95-51B4-9348-E44EE7B8613A', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 0.75, 1.5, 1.05, 4.05),
       ('5838E80A-BAAE-543E-A5E3-11F2355710AC', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 0.75, 2.0, 1.05, 5.05),
       ('B75AB648-39DF-5F0E-95A0-36FACFC1A01B', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 1, 1.0, 1.315, 3.315),
       ('707879FE-CF89-5C6D-B267-0D55871CA220', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 1, 1.5, 1.315, 4.315),
       ('7894481C-6F7C-56A6-A1B4-DE53E80D72A1', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 1, 2.0, 1.315, 5.315),
       ('B12B2254-7DEA-5DEF-8161-362E806ECF2D', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 1.5, 1.0, 1.9, 3.9),
       ('2480CF94-AF44-5339-9AE6-0C4D86F84CA1', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 1.5, 1.5, 1.9, 4.9),
       ('582D5A1E-024F-5139-A469-CE45D8B797B4', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 1.5, 2.0, 1.9, 5.9),
       ('773E36BE-0EE8-52BF-9DCB-CAE5D70636BE', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 2, 1.0, 2.375, 4.375),
       ('433EB0F5-374A-52A6-A591-0E348D83E3F5', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 2, 1.5, 2.375, 5.375),
       ('CD7443F7-848C-57AB-897E-DD9DF7A2204F', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 2, 2.0, 2.375, 6.375),
       ('C3F91BE7-DEEB-5A5F-807F-E44DEF0A1300', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 3, 1.0, 3.5, 5.5),
       ('360CAC8B-6FA3-55F5-9044-6B10048ECBFD', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 3, 1.5, 3.5, 6.5),
       ('1134DB47-CC11-57E5-B9D5-7D3635210088', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 3, 2.0, 3.5, 7.5),
       ('A5D79E68-FF43-5535-B3A4-EE3794C88901', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 4, 1.0, 4.5, 6.5),
       ('BC22AA33-338D-5E87-A3B4-FCA0B7606BFB', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 4, 1.5, 4.5, 7.5),
       ('89AA34A8-6D93-5530-983E-5A5A216F8F7E', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 4, 2.0, 4.5, 8.5),
       ('5BC0C2D2-4385-5A7D-95FC-A0950FCBB72E', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 6, 1.0, 6.625, 8.625),
       ('538B380E-ACBD-55F7-B5B9-0853E4B33F41', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 6, 1.5, 6.625, 9.625),
       ('62EFCB55-2479-5C60-B1F6-F85FF65924D9', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 6, 2.0, 6.625, 10.625),
       ('2D967E58-F8FB-5710-B519-F430C82DD7C9', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 15, 25, 21.3, 71.3),
       ('7F2068F3-84E9-53E1-B2AE-80F31BF55385', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 15, 40, 21.3, 101.3),
       ('56E93C7E-BB09-5638-9757-E8F778D7F7E9', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 15, 50, 21.3, 121.3),
       ('A547DF2B-525F-5941-9E0D-FB0E596EF03A', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 20, 25, 26.7, 76.7),
       ('EA225BAA-93AB-57DB-942E-E3AE2BFD42F7', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 20, 40, 26.7, 106.7),
       ('4B8DB437-D570-562C-B6AF-B3F7C3FECD34', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 20, 50, 26.7, 126.7),
       ('3B532C52-B631-5B1F-B2EF-553A125EC706', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 25, 25, 33.4, 83.4),
       ('82FC8490-9F42-5E06-A6D4-BF240E0EB0B8', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 25, 40, 33.4, 113.4),
       ('21CBAF5B-F7E5-5716-96BA-F9B04C81537C', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 25, 50, 33.4, 133.4),
       ('1F61298C-DF8E-51F0-BC2E-A4F03FB6CF51', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 40, 25, 48.3, 98.3),
       ('EC8FFEE0-BC0C-52C1-8282-86E25A0A3463', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 40, 40, 48.3, 128.3),
       ('9F539099-7E55-58DF-A035-635D96355192', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 40, 50, 48.3, 148.3),
       ('24172B2D-3329-579D-A915-C6EC895E96C6', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 50, 25, 60.3, 110.3),
       ('64F660B8-2134-5B8C-B52F-32960E9C69A1', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 50, 40, 60.3, 140.3),
       ('9592FF7E-E48C-575F-9B5A-A3DE41ECDC68', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 50, 50, 60.3, 160.3),
       ('D5ED0D93-B60D-5206-8CC0-5210126D32B0', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 80, 25, 88.9, 138.9),
       ('C1E3D375-33AF-51C7-A053-2F4EB574543A', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 80, 40, 88.9, 168.9),
       ('0E5544D5-50C3-58B0-BF27-680D5C9998FE', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 80, 50, 88.9, 188.9),
       ('EE2A283D-A0AE-5ED1-A696-8DC01CD8C5B2', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 100, 25, 114.3, 164.3),
       ('2F89DB49-5DE0-504D-8319-A18024925AB0', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 100, 40, 114.3, 194.3),
       ('FC12AD63-8C38-501A-9F26-09947D116CF7', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 100, 50, 114.3, 214.3),
       ('48EE16EC-3624-5EDC-AAAD-2E54B4925875', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 150, 25, 168.3, 218.3),
       ('86206A9E-2432-5B79-B03F-3710F81B54F7', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 150, 40, 168.3, 248.3),
       ('AABD1A65-3FFC-53CB-8CC8-4E55337B3FAF', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 150, 50, 168.3, 268.3),
       ('700614F2-22FC-54FF-969B-E07792839F2C', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 0.5, 1.0, 0.84, 2.84),
       ('20323A3B-793C-5854-BCBF-B2A4CC458A4F', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 0.5, 1.5, 0.84, 3.84),
       ('D6E2F072-0C31-5D3B-8F98-06A2532D94F2', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 0.5, 2.0, 0.84, 4.84),
       ('9A7907E6-E703-59A6-B1D8-656474AEE4A1', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 0.75, 1.0, 1.05, 3.05),
       ('C4E3A82A-A22D-5F37-A86E-90189DE9D407', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 0.75, 1.5, 1.05, 4.05),
       ('2DD387D2-5DE4-5C01-87C0-2EDCD64A7651', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 0.75, 2.0, 1.05, 5.05),
       ('76666443-D271-5512-8AA8-33C7D61BD00C', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 1, 1.0, 1.315, 3.315),
       ('97BD51D8-D50B-58C1-9B36-19CC04F715EB', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 1, 1.5, 1.315, 4.315),
       ('6B26FE30-25A7-52BF-AE27-6D469C3426B3', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 1, 2.0, 1.315, 5.315),
       ('2D35B86E-CD39-597E-8FFE-2C904E9A6AB5', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 1.5, 1.0, 1.9, 3.9),
       ('A13A6C95-E2FB-5DDB-B59B-F2CE896FA40B', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 1.5, 1.5, 1.9, 4.9),
       ('0E5101B9-B989-5B93-A9E5-6452E983AA20', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 1.5, 2.0, 1.9, 5.9),
       ('41D518AA-DFBE-55B3-867D-5781F1693C1A', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 2, 1.0, 2.375, 4.375),
       ('8CCA37D8-9732-5B5E-A826-0774EEA40E93', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 2, 1.5, 2.375, 5.375),
       ('2BE05C1D-4228-5769-9976-C6D17F772B30', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 2, 2.0, 2.375, 6.375),
       ('DB4E0C4F-0824-5207-8C11-E786851B041C', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 3, 1.0, 3.5, 5.5),
       ('710CA6B8-B98E-51B7-AF03-86D0EEFFEE7B', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 3, 1.5, 3.5, 6.5),
       ('B432DC6E-125D-5012-BC0B-3585EA402F26', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 3, 2.0, 3.5, 7.5),
       ('E6E6EC06-18FB-5BDD-9743-4CE6CCC6F134', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 4, 1.0, 4.5, 6.5),
       ('F117E196-69D4-59CD-94C6-DDD3BA780681', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 4, 1.5, 4.5, 7.5),
       ('E1D288E4-B86C-5123-8E08-7D1A3770AAD1', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 4, 2.0, 4.5, 8.5),
       ('D8A82516-F465-571C-BADD-138B828AE9CA', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 6, 1.0, 6.625, 8.625),
       ('364290EA-1BA4-54E9-9234-CEA8DB527E2D', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 6, 1.5, 6.625, 9.625),
       ('28BC6F3A-21D4-532C-8423-3FF82BFF8E72', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 6, 2.0, 6.625, 10.625),
       ('5458EAD2-E3D6-55C9-BE90-028E5962093B', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 0.5, 1.0, 0.84, 2.84),
       ('AD038C38-7170-5DB0-9EF7-BA35F073A842', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 0.5, 1.5, 0.84, 3.84),
       ('DE877FF9-7782-5CEF-9577-DEC2E3257073', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 0.5, 2.0, 0.84, 4.84),
       ('89415DD8-D41C-552D-99AC-7BCA4CA04225', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 0.75, 1.0, 1.05, 3.05),
       ('C25B12F2-3545-5F28-9658-1011EA98ED3F', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 0.75, 1.5, 1.05, 4.05),
       ('C9C356A8-F10A-5B6F-94F4-5FD0F3E78319', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 0.75, 2.0, 1.05, 5.05),
       ('CAAC97F0-16E0-57F6-B2E3-64043ECBE30D', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 1, 1.0, 1.315, 3.315),
       ('9F038D55-A1EE-5D3C-AC10-86696977A806', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 1, 1.5, 1.315, 4.315),
       ('189C37E8-65D2-5D72-9AEB-5D044F073232', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 1, 2.0, 1.315, 5.315),
       ('860603E1-3102-537B-A12B-15AF4183808A', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 1.5, 1.0, 1.9, 3.9),
       ('D75E8493-B010-5322-8BEC-7F8B0A388E1D', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 1.5, 1.5, 1.9, 4.9),
       ('21D8EE82-E29E-5D91-87A1-279A19645A34', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 1.5, 2.0, 1.9, 5.9),
       ('EE9F8447-BFEB-51A8-8C48-7B03F19145DF', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 2, 1.0, 2.375, 4.375),
       ('FEEBB7A9-8EE6-54FE-97F9-5347CD1C445A', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 2, 1.5, 2.375, 5.375),
       ('5F3BF313-66E0-5B41-92FB-AD2652B042BF', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 2, 2.0, 2.375, 6.375),
       ('8028850A-0F57-5BAF-B6A1-313364D9955D', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 3, 1.0, 3.5, 5.5),
       ('27D8C115-6E0E-5119-8028-D7C3BD5C7548', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 3, 1.5, 3.5, 6.5),
       ('3DB894F0-77A4-519B-8CC6-6245DBCC6B8E', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 3, 2.0, 3.5, 7.5),
       ('2E6C1A3B-2F21-5CB3-9164-1177C3058EA8', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 4, 1.0, 4.5, 6.5),
       ('752DBE5B-020E-5B75-A1C4-9B2D0058D46D', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 4, 1.5, 4.5, 7.5),
       ('CC241789-2B1F-5288-BD90-41F3404547C0', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 4, 2.0, 4.5, 8.5),
       ('5E52E21C-AB7F-5056-849A-3B055A43B61A', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 6, 1.0, 6.625, 8.625),
       ('47FB926D-EED6-5A42-BE3E-E61F29860286', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 6, 1.5, 6.625, 9.625),
       ('B6955273-5E9A-526C-B9C2-2A665C376B15', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 6, 2.0, 6.625, 10.625),
       ('E103B886-2AE1-52F0-8FBC-EABEFB95274E', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 0.5, 1.0, 0.84, 2.84),
       ('6E049C28-471C-5CE7-A2B6-F604B595D171', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 0.5, 1.5, 0.84, 3.84),
       ('8AEB186B-29FF-5607-90CB-7222C7E3D732', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 0.5, 2.0, 0.84, 4.84),
       ('0540307B-80DB-5732-A0F5-3C91A142F847', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 0.75, 1.0, 1.05, 3.05),
       ('F6702E52-A036-583D-A653-5C30E44AD3BE', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 0.75, 1.5, 1.05, 4.05),
       ('2417B60E-4D93-5654-93FF-6B0463390C75', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 0.75, 2.0, 1.05, 5.05),
       ('BF18D980-B6FF-54FE-B2EC-4A7614CFFB29', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 1, 1.0, 1.315, 3.315),
       ('4AFF2469-F5ED-52DB-8967-3A83F9701C12', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 1, 1.5, 1.315, 4.315),
       ('D4505617-3A63-593C-8588-12A85BB33F02', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 1, 2.0, 1.315, 5.315),
       ('22C84F6C-22B4-5241-AA14-C8853D0B179D', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 1.5, 1.0, 1.9, 3.9),
       ('BC665597-1AA8-53CE-BF17-29371C198082', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 1.5, 1.5, 1.9, 4.9),
       ('AE6BDA44-719A-51E6-AF14-F502C302D61B', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 1.5, 2.0, 1.9, 5.9),
       ('5FDA278A-BCA0-54EF-B0B6-9A2D722321DB', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 2, 1.0, 2.375, 4.375),
       ('BC5B7B15-2AAC-53DD-89B3-EBDBC53BC717', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 2, 1.5, 2.375, 5.375),
       ('C3D79E85-5698-5946-8C0A-C0A983D47BEC', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 2, 2.0, 2.375, 6.375),
       ('539EB445-193F-5068-A39B-EB14D47D9274', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 3, 1.0, 3.5, 5.5),
       ('9064CC84-3E28-5A11-B02A-CEB6915A3452', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 3, 1.5, 3.5, 6.5),
       ('D3ACEB29-405A-509D-9CBB-B8DED83AA46B', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 3, 2.0, 3.5, 7.5),
       ('4E764AC7-C987-5FB9-BD86-8264F3B640CF', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 4, 1.0, 4.5, 6.5),
       ('FA797C61-E18A-534D-96A7-7AC13E488855', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 4, 1.5, 4.5, 7.5),
       ('142E1AFB-0A30-58AE-8B71-A27BFA365048', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 4, 2.0, 4.5, 8.5),
       ('1DB0CB57-1404-5522-85ED-8410FEB3054A', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 6, 1.0, 6.625, 8.625),
       ('29EDB818-E865-5C15-9491-F4152FEB07F7', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 6, 1.5, 6.625, 9.625),
       ('99A9FE4F-D9EB-521D-A3A9-4590AA10FDBA', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 6, 2.0, 6.625, 10.625),
       ('642A6408-CB28-547B-98B1-24881B1BAC12', '262BD95C-5126-532A-B4FE-9B0536E148D3', 15, 25, 21.3, 71.3),
       ('AD39C8C6-D78E-539F-A464-E6BEFF40935F', '262BD95C-5126-532A-B4FE-9B0536E148D3', 15, 40, 21.3, 101.3),
       ('C611B579-5065-5684-B195-488F4071C5FE', '262BD95C-5126-532A-B4FE-9B0536E148D3', 15, 50, 21.3, 121.3),
       ('B9296F63-F6E0-5EE9-B602-C85F21EE524C', '262BD95C-5126-532A-B4FE-9B0536E148D3', 20, 25, 26.7, 76.7),
       ('B59F24D7-B65F-5B0A-BD30-267BBC3992DB', '262BD95C-5126-532A-B4FE-9B0536E148D3', 20, 40, 26.7, 106.7),
       ('72ED3AB9-0BD8-5890-9923-E50AA47A3A1D', '262BD95C-5126-532A-B4FE-9B0536E148D3', 20, 50, 26.7, 126.7),
       ('65391592-C2DA-5766-87E2-FD403BDEE1B6', '262BD95C-5126-532A-B4FE-9B0536E148D3', 25, 25, 33.4, 83.4),
       ('1A0200DB-7BB3-5A0F-A5F1-CA2EC0CC2094', '262BD95C-5126-532A-B4FE-9B0536E148D3', 25, 40, 33.4, 113.4),
       ('3874186B-DBFD-577C-AD35-1A6A66860064', '262BD95C-5126-532A-B4FE-9B0536E148D3', 25, 50, 33.4, 133.4),
       ('AE66E247-3E05-5090-8570-B6BFE10E21BE', '262BD95C-5126-532A-B4FE-9B0536E148D3', 40, 25, 48.3, 98.3),
       ('21F1B262-1748-5DEE-9D63-4768B1EF0948', '262BD95C-5126-532A-B4FE-9B0536E148D3', 40, 40, 48.3, 128.3),
       ('D3C55D41-B988-5FB0-BE8A-3E05F9EF7A5C', '262BD95C-5126-532A-B4FE-9B0536E148D3', 40, 50, 48.3, 148.3),
       ('5366CD05-0263-530C-8842-9A299A0917CE', '262BD95C-5126-532A-B4FE-9B0536E148D3', 50, 25, 60.3, 110.3),
       ('67CB9067-3C81-5B4A-B90C-92626C78FE56', '262BD95C-5126-532A-B4FE-9B0536E148D3', 50, 40, 60.3, 140.3),
       ('230FBAD3-5971-5801-9E6C-2DEA549AC389', '262BD95C-5126-532A-B4FE-9B0536E148D3', 50, 50, 60.3, 160.3),
       ('7937E8BE-4BAB-53AD-BC0F-F9DC2A0E55E2', '262BD95C-5126-532A-B4FE-9B0536E148D3', 80, 25, 88.9, 138.9),
       ('A699A3B6-8D71-5560-A943-2816E3FED407', '262BD95C-5126-532A-B4FE-9B0536E148D3', 80, 40, 88.9, 168.9),
       ('A5CC1E75-FDA9-5D72-AA37-9583036F0EBB', '262BD95C-5126-532A-B4FE-9B0536E148D3', 80, 50, 88.9, 188.9),
       ('AB5B3F36-87B0-5111-B2EA-1F08A85BBD71', '262BD95C-5126-532A-B4FE-9B0536E148D3', 100, 25, 114.3, 164.3),
       ('0337106D-0285-5B0C-A81C-1906C572413D', '262BD95C-5126-532A-B4FE-9B0536E148D3', 100, 40, 114.3, 194.3),
       ('EC6B5BF8-F13E-5CE9-8757-D47899F91E04', '262BD95C-5126-532A-B4FE-9B0536E148D3', 100, 50, 114.3, 214.3),
       ('5CA19B25-F2E8-551C-84FB-57D85067B91F', '262BD95C-5126-532A-B4FE-9B0536E148D3', 150, 25, 168.3, 218.3),
       ('59169EFB-4BC8-59D9-81E5-4EB9F0AE175F', '262BD95C-5126-532A-B4FE-9B0536E148D3', 150, 40, 168.3, 248.3),
       ('6AACA4C9-1B6C-5E82-8652-3FCD54A7AAB8', '262BD95C-5126-532A-B4FE-9B0536E148D3', 150, 50, 168.3, 268.3)
GO

INSERT INTO [dbo].[InsulationKValue] ([InsulationKValueID], [InsulationTypeID], [KValueTemp], [ThermalConductivity])
VALUES ('80296591-492E-5A1C-9891-EB3F0224A1B7', 'A5C4097B-EE87-5707-967D-434BCE845070', 100, 0.37),
       ('5254B752-F23C-5C61-A03B-50A8BB75FCE2', 'A5C4097B-EE87-5707-967D-434BCE845070', 200, 0.41),
       ('8498B909-6F69-5BB0-A989-3779FD52B11C', 'A5C4097B-EE87-5707-967D-434BCE845070', 300, 0.45),
       ('FF75238C-85A2-5F77-B144-058F495BC3EE', 'A5C4097B-EE87-5707-967D-434BCE845070', 400, 0.5),
       ('2FA0C25E-A9EF-5809-BCF8-8927F8DD8BF4', 'A5C4097B-EE87-5707-967D-434BCE845070', 500, 0.55),
       ('DF8028A9-FE15-5AF5-B99C-3D51ECF26C83', 'A5C4097B-EE87-5707-967D-434BCE845070', 600, 0.6),
       ('2FD81E48-02C9-59D7-A7A6-4197618845E0', '472910C5-36A0-546F-A83D-F647F10EC5D2', 75, 0.23),
       ('9E1087C4-26FD-581D-9F12-BDDE5AC8C377', '472910C5-36A0-546F-A83D-F647F10EC5D2', 100, 0.24),
       ('43DF1D6D-6853-5F6A-978E-6FB42220382B', '472910C5-36A0-546F-A83D-F647F10EC5D2', 200, 0.29),
       ('4D505F9F-CF3D-584A-BFD2-C215A235066A', '472910C5-36A0-546F-A83D-F647F10EC5D2', 300, 0.35),
       ('D4238E9F-89CB-5478-B41F-5639205286CC', '472910C5-36A0-546F-A83D-F647F10EC5D2', 400, 0.42),
       ('483E8C3B-8661-5ECD-9333-0FD21F7E42CE', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 100, 0.24),
       ('DA5B7C6E-E75C-5AE3-BEC9-DC7150C8E69E', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 200, 0.28),
       ('5128D207-7D1C-5033-9F62-565070E5A779', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 300, 0.33),
       ('D235BE17-AA3A-5C8D-9205-053123BC0E49', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 400, 0.38),
       ('E8095E51-2837-534D-89CC-10FAADC39545', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 500, 0.44),
       ('04BD8D2A-BF35-507E-9604-0498EB794F8B', '1504383D-CE7E-5678-A2AF-6968E817D7E5', 600, 0.5),
       ('5BF02CCA-B16D-546D-8987-C74F328F60E5', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 100, 0.24),
       ('C26F2705-EDC0-50D1-9995-DE338B5C075B', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 200, 0.28),
       ('C914B602-F8B5-59CA-A86A-627D95954951', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 300, 0.33),
       ('069D21B8-EDF4-58E3-8D8B-A3718CE2D0E0', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 400, 0.38),
       ('B84846BE-79C6-505D-817D-79E9F8F72A55', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 500, 0.44),
       ('58AFA2F2-9D8D-516B-AE0C-CA037ADBDDE3', 'F1D62D9C-1341-5E3C-8530-98431675FDF5', 600, 0.5),
       ('7BE930C5-29F1-5F95-AE10-A5E9BE93F01D', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 38, 0.37),
       ('9BDF8D94-16ED-59B4-9830-D04B60D4965E', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 93, 0.41),
       ('8E14BCE7-E7C4-5159-993F-E010A1CAB424', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 149, 0.45),
       ('BB77DE06-C075-5E8F-8E1E-C01F4CF1A9CB', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 204, 0.5),
       ('24EC91A7-3957-5435-BC9E-D28E9AB8980B', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 260, 0.55),
       ('45EC1546-7403-5180-BEAE-F73E875842B0', '0B8561F3-54B5-56AA-B1DF-79F3D1C78BFC', 316, 0.6),
       ('18A0709F-6D7F-59D1-97DD-93EC842A77E7', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 24, 0.23),
       ('E767765E-66CC-5FB0-AB01-E285202F8B7D', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 38, 0.24),
       ('7B2F2941-ADAD-55EF-8DB1-D533FCCB1205', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 93, 0.29),
       ('5F3831F6-685A-5EC2-957C-76E23AB0E256', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 149, 0.35),
       ('4AC43B79-605A-5B8D-8A2D-EDB4225922D0', 'BA9C81DC-481A-56C9-987A-45FC4B5ED8EA', 204, 0.42),
       ('E2F60344-EE07-57F0-9091-35D2BA4AFF44', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 38, 0.24),
       ('33DE831F-FB56-5458-8C10-C80B595F74F6', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 93, 0.28),
       ('0C837E50-FE12-54F5-ADA7-9ABFE053C043', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 149, 0.33),
       ('7DE700F4-A80C-5BD1-BED4-CB87348D41F6', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 204, 0.38),
       ('FF6978C8-E58E-5783-B165-CB152A86DAC3', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 260, 0.44),
       ('173298C2-928B-566D-B0ED-264344A3716E', '2DE0690D-1095-519F-BD40-95AA13A08D6D', 316, 0.5),
       ('4616640B-7A45-59F3-A734-10B4EA4F73A9', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 38, 0.24),
       ('918EA946-8422-5C7B-9F03-0466B928D0E4', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 93, 0.28),
       ('A4522D27-33A0-5352-AF53-ACCDFB8B0A89', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 149, 0.33),
       ('1E9AB9D5-4BFE-5CF2-B4BD-CFD247CEB78F', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 204, 0.38),
       ('E0DBFA95-9057-5ED2-AD2B-E29E0A00306B', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 260, 0.44),
       ('775F32CB-A912-5EF8-BDFF-9B86505CDFBB', '4702A0F8-93D6-5F72-93FA-F95527F49D22', 316, 0.5),
       ('50C6ABEA-F5C2-521C-8D12-9554742258B5', '090E39B0-57D0-571D-8643-79F672838F9A', 100, 0.053361),
       ('AEE587FB-8963-559F-A502-391F8C9ADACB', '090E39B0-57D0-571D-8643-79F672838F9A', 200, 0.05913),
       ('54F66BC6-A7B4-597F-8612-88792FCCF16D', '090E39B0-57D0-571D-8643-79F672838F9A', 300, 0.064899),
       ('8F7F8551-C45F-5458-9946-9B0C4348AC99', '090E39B0-57D0-571D-8643-79F672838F9A', 400, 0.07211),
       ('26F67560-4EBD-5035-BE0B-89B2192687F2', '090E39B0-57D0-571D-8643-79F672838F9A', 500, 0.079321),
       ('BA011E0A-D451-52DB-800E-6B48E4069F23', '090E39B0-57D0-571D-8643-79F672838F9A', 600, 0.086532),
       ('BBA182AC-DE68-50F1-B1DB-DC2947E43824', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 75, 0.033171),
       ('EF642F0E-AAF0-5155-B5D8-AD569F331103', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 100, 0.034613),
       ('64DA54A3-DBAD-5F47-9482-9DA5FAE276E2', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 200, 0.041824),
       ('504E684D-8416-5471-84EF-FAD76184E53C', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 300, 0.050477),
       ('152BC720-E7EA-5B3C-8F2E-06AA5F23D226', 'F5A126D7-12F5-5EED-A587-7C93FE0558D7', 400, 0.060572),
       ('407EDD61-5411-5D89-9303-C4D16D5E1FFF', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 100, 0.034613),
       ('DBEA2F29-E8B0-5EA3-9A67-45D7F3C890BF', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 200, 0.040382),
       ('DEADF237-9385-554F-A347-70F7D7F7BE4B', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 300, 0.047593),
       ('C1F95C10-3D2E-5084-9FDB-F4F9150274E2', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 400, 0.054804),
       ('F8787F8E-15F6-5584-BEA8-07AC74197AFD', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 500, 0.063457),
       ('99F9AFE9-B520-5A1C-B310-3F0F3206DACD', '0546E28B-99E7-5BA5-A7FD-1DA269CFB025', 600, 0.07211),
       ('DCEF041A-DC31-51BE-AFFD-9C08CC53A748', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 100, 0.034613),
       ('108C994E-B569-5C1D-BBB1-916A68B15F9A', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 200, 0.040382),
       ('4B2958A6-A2E8-5A76-AA36-A71CB8EDEED4', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 300, 0.047593),
       ('32E1E571-0EA2-5A26-A207-8D7FAE4590E2', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 400, 0.054804),
       ('E0373E26-6E84-5FF8-A04E-C24FD7FD10E9', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 500, 0.063457),
       ('9B0D2E56-F97E-5922-A545-25707A337570', 'A6B8559C-78C4-5A5C-8832-64754A5A91FA', 600, 0.07211),
       ('8DBA6BBD-DBE3-51FD-A077-F13E6DCC9626', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 38, 0.053361),
       ('FF45CA27-945D-5686-A8FC-AB46CEA54087', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 93, 0.05913),
       ('2357C03C-9D63-5E45-AAB6-0D81DB476279', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 149, 0.064899),
       ('4063E0AD-9BB0-5503-9F45-2F761CD0A290', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 204, 0.07211),
       ('2FB93F05-D913-5FAD-9E25-3609E7554C31', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 260, 0.079321),
       ('B109BDCA-51E6-576B-9990-2793D6F74DE2', 'DDAB40DA-5D7B-574D-9D74-27FDA70E9077', 316, 0.086532),
       ('71C3FBC7-8099-5D46-AB6B-B4D9CD9056F5', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 24, 0.033171),
       ('770E6D71-B015-5CFB-9ECB-19725B3530C7', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 38, 0.034613),
       ('F27C75E0-5DE1-5820-B0AE-D400AA2B33AC', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 93, 0.041824),
       ('CF6200E6-1F96-5532-8855-F907E6D82C86', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 149, 0.050477),
       ('9E1A169A-DC91-54F6-BD80-7AA68BB3B05E', '15B4C76B-A41E-58DA-B616-1DC12B5E688D', 204, 0.060572),
       ('BFBAA9B2-AF3B-5176-9EB5-BAD2809024C8', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 38, 0.034613),
       ('0A3628A8-FBB1-5777-BFD9-3936FCD3973E', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 93, 0.040382),
       ('D43EBE55-1234-56C8-B7A6-16AEF1E4D5C0', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 149, 0.047593),
       ('93749EA6-67F5-5593-B9CA-DA1E2CC5EC3C', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 204, 0.054804),
       ('44E874EB-AB40-59C3-B738-3858D69E4722', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 260, 0.063457),
       ('A91EFCE5-F662-5DA8-97AF-9E6B09B9ABC8', '513C9914-90D2-5BCC-A3EB-268EDB813BAE', 316, 0.07211),
       ('06010271-5FF9-5EB9-8FAA-AAE6C2319828', '262BD95C-5126-532A-B4FE-9B0536E148D3', 38, 0.034613),
       ('0A5342B7-302E-5495-B580-3D122F6494BB', '262BD95C-5126-532A-B4FE-9B0536E148D3', 93, 0.040382),
       ('32DDA550-0DB8-5F06-BBE4-B153E295F843', '262BD95C-5126-532A-B4FE-9B0536E148D3', 149, 0.047593),
       ('1D424F22-8988-56AC-AFA9-982A1E377956', '262BD95C-5126-532A-B4FE-9B0536E148D3', 204, 0.054804),
       ('9FCAE183-8457-5F49-8883-BCC8085FA7D7', '262BD95C-5126-532A-B4FE-9B0536E148D3', 260, 0.063457),
       ('09C72100-1DEE-573B-A227-FF8E1463B5E2', '262BD95C-5126-532A-B4FE-9B0536E148D3', 316, 0.07211)
GO

SET IDENTITY_INSERT [dbo].[InsulationSize] ON
INSERT INTO [dbo].[InsulationSize] ([InsulationSizeID], [InsulationSizeName])
VALUES (0, 'DB_InsulationSize_Oversized'),
       (1, 'DB_InsulationSize_LineSized'),
       (2, 'DB_InsulationSize_PreInsulatedPipe'),
       (3, 'Not Applicable')
SET IDENTITY_INSERT [dbo].[InsulationSize] OFF
GO

INSERT INTO [dbo].[LogEntryType] ([LogEntryTypeID], [LogEntryTypeName], [LogEntryTypeDescription], [SeverityRank])
VALUES (1, 'CriticalError', 'Critical error', 4),
       (2, 'DatabaseError', 'Database error', 3),
       (3, 'ApplicationError', 'Application error', 2),
       (4, 'DesignException', 'Design exception', 1)
GO

SET IDENTITY_INSERT [dbo].[MIQColdLeadLength] ON
INSERT INTO [dbo].[MIQColdLeadLength] ([MIQColdLeadLengthID], [Length], [IsMetric], [IsDefault])
VALUES (1, 7.0, 0, 1),
       (2, 10.0, 0, 0),
       (3, 2.1, 1, 1),
       (4, 3.0, 1, 0)
SET IDENTITY_INSERT [dbo].[MIQColdLeadLength] OFF
GO

SET IDENTITY_INSERT [dbo].[MIQColdLeadSize] ON
INSERT INTO [dbo].[MIQColdLeadSize] ([MIQColdLeadSizeID], [Size], [IsDefault])
VALUES (1, 14, 1),
       (2, 12, 0),
       (3, 10, 0)
SET IDENTITY_INSERT [dbo].[MIQColdLeadSize] OFF
GO

INSERT INTO [dbo].[MIQMethodOfProtection] ([MIQMethodOfProtectionID], [MethodOfProtectionType])
VALUES (1, 'Exd'),
       (2, 'Exde')
GO

SET IDENTITY_INSERT [dbo].[MIQQuickDisconnect] ON
INSERT INTO [dbo].[MIQQuickDisconnect] ([MIQQuickDisconnectID], [QuickDisconnectType], [QuickDisconnectionDescription])
VALUES (1, 'NoDisconnect', 'DB_MIQQuickDisconnect_Description_NoDisconnect'),
       (2, 'MaleQuickConnect', 'DB_MIQQuickDisconnect_Description_MaleQuickConnect'),
       (3, 'FemaleQuickConnect', 'DB_MIQQuickDisconnect_Description_FemaleQuickConnect'),
       (4, 'MaleAndFemaleQuickConnect', 'DB_MIQQuickDisconnect_Description_MaleAndFemaleQuickConnect'),
       (5, 'Many', 'DB_MIQQuickDisconnect_Description_Many')
SET IDENTITY_INSERT [dbo].[MIQQuickDisconnect] OFF
GO

SET IDENTITY_INSERT [dbo].[MIQUsageMarking] ON
INSERT INTO [dbo].[MIQUsageMarking] ([MIQUsageMarkingID], [UsageMarkingType], [UsageMarkingDescription])
VALUES (1, 'General', 'DB_MIQUsageMarking_Description_General'),
       (2, 'WetAndWeatherResistance', 'DB_MIQUsageMarking_Description_WetAndWeatherResistance'),
       (3, 'PotableWater', 'DB_MIQUsageMarking_Description_PotableWater'),
       (4, 'Pressure', 'DB_MIQUsageMarking_Description_Pressure'),
       (5, 'ELECTRIC', 'DB_MIQUsageMarking_Description_ELECTRIC'),
       (6, 'HEATTRACED', 'DB_MIQUsageMarking_Description_HEATTRACED')
SET IDENTITY_INSERT [dbo].[MIQUsageMarking] OFF
GO

SET IDENTITY_INSERT [dbo].[NodeType] ON
INSERT INTO [dbo].[NodeType] ([NodeTypeID], [NodeTypeName], [Description], [InSegments], [OutSegments])
VALUES (1, 'PW', N'DB_NodeType_PowerSource', 0, 1),
       (2, 'EN', N'DB_NodeType_EndTermination', 1, 0),
       (3, 'SP', N'DB_NodeType_Splice', 1, 1),
       (4, 'CN', N'DB_NodeType_Continuation', 1, 1),
       (5, 'TS', N'DB_NodeType_TSplice', 1, 2),
       (6, 'LP', N'DB_NodeType_Loop', 1, 1),
       (7, 'PT', N'DB_NodeType_PowerTSplice', 0, 3),
       (8, 'PS', N'DB_NodeType_PowerSplice', 0, 2),
       (9, 'PP', N'DB_NodeType_ParallelPower', 0, 2),
       (10, 'LE', N'DB_NodeType_LoopEndpoint', 1, 0)
SET IDENTITY_INSERT [dbo].[NodeType] OFF
GO

SET IDENTITY_INSERT [dbo].[PanelControllerType] ON
INSERT INTO [dbo].[PanelControllerType] ([PanelControllerTypeID], [PanelControllerTypeName])
VALUES (1, N'Controlled'),
       (2, N'Power distribution only')
SET IDENTITY_INSERT [dbo].[PanelControllerType] OFF
GO

INSERT INTO [dbo].[PipeType] ([PipeTypeID], [PipeTypeName], [UserDefined], [Description], [Density], [SpecificHeat], [MaxTemp], [ThermalConductivity], [LastModified], [DisplayName], [ParentPipeTypeID], [Promoted], [ProjectID], [UnitID])
VALUES ('1B5DF1B4-7CA3-5D18-8AA8-FA8719320FB6', N'CS-40', 0, N'Carbon steel, schedule 40', 490.0, 0.12, 1000, 312.0, '2021-01-01T00:00:00', 'DB_PipeType_CS40_Imperial', NULL, 0, NULL, 1),
       ('1B2BCEB4-DD46-5832-9B03-150D0A1BD55D', N'SS-10', 0, N'Stainless steel, schedule 10S', 500.0, 0.12, 1500, 112.8, '2021-01-01T00:00:00', 'DB_PipeType_SS10_Imperial', NULL, 0, NULL, 1),
       ('7D289114-D4C9-51CD-AEC1-46988B4DAFEC', N'PVC-40', 0, N'PVC, schedule 40', 87.4, 0.25, 140, 1.32, '2021-01-01T00:00:00', 'DB_PipeType_PVC40_Imperial', NULL, 0, NULL, 1),
       ('4082CFAA-7B48-53C8-833A-04382E75C07E', N'CS-Std-M', 0, N'Carbon steel, standard wall', 490.0, 0.12, 1000, 312.0, '2021-01-01T00:00:00', 'DB_PipeType_CSStdM_Metric', NULL, 0, NULL, 3),
       ('AFABB875-7D02-5D90-85B8-47BD834F9C5F', N'CS-40', 0, N'Carbon steel, schedule 40', 490.0, 0.12, 538, 312.0, '2021-01-01T00:00:00', 'DB_PipeType_CS40_Imperial', NULL, 0, NULL, 4),
       ('4CAE7709-8D0B-5FDF-B3A0-51E178008424', N'SS-10', 0, N'Stainless steel, schedule 10S', 500.0, 0.12, 816, 112.8, '2021-01-01T00:00:00', 'DB_PipeType_SS10_Imperial', NULL, 0, NULL, 4),
       ('8533ABFC-4CC9-5637-968A-0A8B94811BB4', N'PVC-40', 0, N'PVC, schedule 40', 87.4, 0.25, 60, 1.32, '2021-01-01T00:00:00', 'DB_PipeType_PVC40_Imperial', NULL, 0, NULL, 4),
       ('0044CBB1-44EC-5898-B53B-FC089E628237', N'CS-Std-M', 0, N'Carbon steel, standard wall', 490.0, 0.12, 538, 312.0, '2021-01-01T00:00:00', 'DB_PipeType_CSStdM_Metric', NULL, 0, NULL, 6),
       ('36D54589-F622-50A5-9D9E-A61D386FA0EA', N'CS-40', 0, N'Carbon steel, schedule 40', 7849.0454, 502.416, 1000, 45.0, '2021-01-01T00:00:00', 'DB_PipeType_CS40_Imperial', NULL, 0, NULL, 7),
       ('E046C2EB-0E47-59EB-8305-A5EE18582806', N'SS-10', 0, N'Stainless steel, schedule 10S', 8009.23, 502.416, 1500, 16.269231, '2021-01-01T00:00:00', 'DB_PipeType_SS10_Imperial', NULL, 0, NULL, 7),
       ('6C4EEB76-2124-5200-8BAC-D8B472393909', N'PVC-40', 0, N'PVC, schedule 40', 1400.013404, 1046.7, 140, 0.190385, '2021-01-01T00:00:00', 'DB_PipeType_PVC40_Imperial', NULL, 0, NULL, 7),
       ('295A8BA7-29E1-5B72-A606-6000136A8D6A', N'CS-Std-M', 0, N'Carbon steel, standard wall', 7849.0454, 502.416, 1000, 45.0, '2021-01-01T00:00:00', 'DB_PipeType_CSStdM_Metric', NULL, 0, NULL, 9),
       ('C06A55A2-AB80-5074-8682-8F32E24B4C22', N'CS-40', 0, N'Carbon steel, schedule 40', 7849.0454, 502.416, 538, 45.0, '2021-01-01T00:00:00', 'DB_PipeType_CS40_Imperial', NULL, 0, NULL, 10),
       ('6E7AB695-9B93-510C-AE03-76407DA554FA', N'SS-10', 0, N'Stainless steel, schedule 10S', 8009.23, 502.416, 816, 16.269231, '2021-01-01T00:00:00', 'DB_PipeType_SS10_Imperial', NULL, 0, NULL, 10),
       ('3C207A5D-20CC-5888-94C0-27065ECCF8B1', N'PVC-40', 0, N'PVC, schedule 40', 1400.013404, 1046.7, 60, 0.190385, '2021-01-01T00:00:00', 'DB_PipeType_PVC40_Imperial', NULL, 0, NULL, 10),
       ('7D67D097-7444-5C81-847F-C37601AF4215', N'CS-Std-M', 0, N'Carbon steel, standard wall', 7849.0454, 502.416, 538, 45.0, '2021-01-01T00:00:00', 'DB_PipeType_CSStdM_Metric', NULL, 0, NULL, 12)
GO

INSERT INTO [dbo].[PipeSize] ([PipeSizeID], [PipeTypeID], [NominalDiameter], [ActualInnerDiameter], [ActualOuterDiameter])
VALUES ('12054F7C-6DA5-5347-9426-DC3BE9E764C6', '1B5DF1B4-7CA3-5D18-8AA8-FA8719320FB6', 0.5, 0.622, 0.84),
       ('CF317FAE-4D52-5579-81BA-D087B1940CFD', '1B5DF1B4-7CA3-5D18-8AA8-FA8719320FB6', 0.75, 0.824, 1.05),
       ('93A27E9C-7305-5C27-BCB2-9AC8A4AC3CB9', '1B5DF1B4-7CA3-5D18-8AA8-FA8719320FB6', 1, 1.049, 1.315),
       ('AA443039-16E3-5FFA-B2B0-3C51EDA17B2B', '1B5DF1B4-7CA3-5D18-8AA8-FA8719320FB6', 1.5, 1.61, 1.9),
       ('B64E1AAF-C263-5DA4-A904-E65AA59D023C', '1B5DF1B4-7CA3-5D18-8AA8-FA8719320FB6', 2, 2.067, 2.375),
       ('C54A07D3-0FD9-5B60-9CC7-98867B301CF5', '1B5DF1B4-7CA3-5D18-8AA8-FA8719320FB6', 3, 3.068, 3.5),
       ('EADBFB12-50F2-5EB3-9BFF-F941A40336FA', '1B5DF1B4-7CA3-5D18-8AA8-FA8719320FB6', 4, 4.026, 4.5),
       ('8642F20B-2B01-5CD8-9088-9A3DA1B3512A', '1B5DF1B4-7CA3-5D18-8AA8-FA8719320FB6', 6, 6.065, 6.625),
       ('28BDEDE2-17F7-5D8C-8DB1-50D637C2ADDF', '1B2BCEB4-DD46-5832-9B03-150D0A1BD55D', 0.5, 0.674, 0.84),
       ('C8BFB2AA-A90A-531A-B080-116198821840', '1B2BCEB4-DD46-5832-9B03-150D0A1BD55D', 1, 1.097, 1.315),
       ('2EBEB5D8-7FA3-5230-816E-053FD8AB8372', '1B2BCEB4-DD46-5832-9B03-150D0A1BD55D', 2, 2.157, 2.375),
       ('F1039710-0CBD-56B6-99AB-1FEB4F7C51E9', '1B2BCEB4-DD46-5832-9B03-150D0A1BD55D', 4, 4.26, 4.5),
       ('1B285A0A-EC62-5023-9AE4-66A2AF1584C5', '7D289114-D4C9-51CD-AEC1-46988B4DAFEC', 0.5, 0.622, 0.84),
       ('14C51EF9-E0D5-535C-8701-B68F8855C16A', '7D289114-D4C9-51CD-AEC1-46988B4DAFEC', 0.75, 0.824, 1.05),
       ('21E13AAE-C7C9-55BE-9DDD-DC4E9D4B3220', '7D289114-D4C9-51CD-AEC1-46988B4DAFEC', 1, 1.049, 1.315),
       ('A24F9164-F238-5805-AAD5-1BE6D92C182D', '7D289114-D4C9-51CD-AEC1-46988B4DAFEC', 1.5, 1.61, 1.9),
       ('4E1448A6-91DB-501F-A1F2-BD208FC536AD', '7D289114-D4C9-51CD-AEC1-46988B4DAFEC', 2, 2.067, 2.375),
       ('26B3F44E-A097-5178-BDE4-A62BE20E6D96', '7D289114-D4C9-51CD-AEC1-46988B4DAFEC', 3, 3.068, 3.5),
       ('AFDB7E89-058D-5A4C-8F3E-AEF88A5370B4', '7D289114-D4C9-51CD-AEC1-46988B4DAFEC', 4, 4.026, 4.5),
       ('E37FF720-4B8B-5C25-97BB-1427D287CE51', '4082CFAA-7B48-53C8-833A-04382E75C07E', 15, 15.8, 21.3),
       ('D99440AB-F132-5356-974F-0131E6A1EB41', '4082CFAA-7B48-53C8-833A-04382E75C07E', 20, 20.9, 26.7),
       ('EF2700C4-9278-5279-912C-992A27097E98', '4082CFAA-7B48-53C8-833A-04382E75C07E', 25, 26.6, 33.4),
       ('9D3252B0-E2CA-5C5A-B16A-5D32AC259CC6', '4082CFAA-7B48-53C8-833A-04382E75C07E', 40, 40.9, 48.3),
       ('3294437A-132B-51BD-84A7-228E47D9D692', '4082CFAA-7B48-53C8-833A-04382E75C07E', 50, 52.5, 60.3),
       ('7A15267D-B04C-562E-B80C-F3B587D794EA', '4082CFAA-7B48-53C8-833A-04382E75C07E', 80, 77.9, 88.9),
       ('615C6861-6D71-52A9-B016-5BF8C77F2801', '4082CFAA-7B48-53C8-833A-04382E75C07E', 100, 102.3, 114.3),
       ('C7964CEE-04A7-550A-9028-2A0FE901DA7F', '4082CFAA-7B48-53C8-833A-04382E75C07E', 150, 154.1, 168.3),
       ('92F47003-D048-5BE7-857D-D3D923773782', 'AFABB875-7D02-5D90-85B8-47BD834F9C5F', 0.5, 0.622, 0.84),
       ('F8245198-D9FC-5254-A3E6-FC39719A3DC2', 'AFABB875-7D02-5D90-85B8-47BD834F9C5F', 0.75, 0.824, 1.05),
       ('01CF32A2-1660-54DE-A8AF-1BC21E4D2EEF', 'AFABB875-7D02-5D90-85B8-47BD834F9C5F', 1, 1.049, 1.315),
       ('A56C8CE4-F385-5951-8C4B-4C19403B8EA2', 'AFABB875-7D02-5D90-85B8-47BD834F9C5F', 1.5, 1.61, 1.9),
       ('37A13D3D-2914-521C-8CD3-240CEE7DC6E3', 'AFABB875-7D02-5D90-85B8-47BD834F9C5F', 2, 2.067, 2.375),
       ('CD0A9B56-BA1C-5A15-ACC3-24B9CD60B0E8', 'AFABB875-7D02-5D90-85B8-47BD834F9C5F', 3, 3.068, 3.5),
       ('3092D05A-86B9-5B64-9062-A724839F5E81', 'AFABB875-7D02-5D90-85B8-47BD834F9C5F', 4, 4.026, 4.5),
       ('67D92765-2A2A-53EC-AA2B-3766F06E0A43', 'AFABB875-7D02-5D90-85B8-47BD834F9C5F', 6, 6.065, 6.625),
       ('2BC4E3FA-AF69-5607-B8DC-864EF9369ADB', '4CAE7709-8D0B-5FDF-B3A0-51E178008424', 0.5, 0.674, 0.84),
       ('5AAFE79C-AC68-5FA7-BE0D-688CDA628DB0', '4CAE7709-8D0B-5FDF-B3A0-51E178008424', 1, 1.097, 1.315),
       ('1DCC923C-D7D1-59F4-AD97-D233CE2F57FC', '4CAE7709-8D0B-5FDF-B3A0-51E178008424', 2, 2.157, 2.375),
       ('1F1D6F66-BBB5-504A-8B3C-FA79D2B3250E', '4CAE7709-8D0B-5FDF-B3A0-51E178008424', 4, 4.26, 4.5),
       ('C72F5952-866B-50BD-9E42-7E2677BB9E42', '8533ABFC-4CC9-5637-968A-0A8B94811BB4', 0.5, 0.622, 0.84),
       ('167849E3-4456-59F7-8387-571B7C93C097', '8533ABFC-4CC9-5637-968A-0A8B94811BB4', 0.75, 0.824, 1.05),
       ('947DB0C5-FAB7-5757-B656-EDF59E291691', '8533ABFC-4CC9-5637-968A-0A8B94811BB4', 1, 1.049, 1.315),
       ('2017CE95-2404-543D-9F45-3A091BAE47B8', '8533ABFC-4CC9-5637-968A-0A8B94811BB4', 1.5, 1.61, 1.9),
       ('98B96044-146F-5292-9CDD-B47C69714BAC', '8533ABFC-4CC9-5637-968A-0A8B94811BB4', 2, 2.067, 2.375),
       ('2D842299-AD56-5A96-B7D7-ED76D18FD901', '8533ABFC-4CC9-5637-968A-0A8B94811BB4', 3, 3.068, 3.5),
       ('C501DC45-E2FE-5998-AA50-C5A125661071', '8533ABFC-4CC9-5637-968A-0A8B94811BB4', 4, 4.026, 4.5),
       ('5CAA154E-D466-55B2-BB00-599D7A651B4B', '0044CBB1-44EC-5898-B53B-FC089E628237', 15, 15.8, 21.3),
       ('5B11CC4C-6A57-5626-B4FD-E4977938AE2C', '0044CBB1-44EC-5898-B53B-FC089E628237', 20, 20.9, 26.7),
       ('E47EF7B8-A533-5180-8062-8D40ADD201A8', '0044CBB1-44EC-5898-B53B-FC089E628237', 25, 26.6, 33.4),
       ('D453D074-98AF-5CB5-AA52-A7CE268D8E35', '0044CBB1-44EC-5898-B53B-FC089E628237', 40, 40.9, 48.3),
       ('7837FE9A-A914-54C4-A5F3-875751D80F7C', '0044CBB1-44EC-5898-B53B-FC089E628237', 50, 52.5, 60.3),
       ('5B3064CA-6BC4-5CF8-A12E-89490F1B0367', '0044CBB1-44EC-5898-B53B-FC089E628237', 80, 77.9, 88.9),
       ('F7371E0C-D1D1-5262-8C53-94E02E5656E8', '0044CBB1-44EC-5898-B53B-FC089E628237', 100, 102.3, 114.3),
       ('6DAD76F9-71FE-5EBE-81D3-5073D929DBD0', '0044CBB1-44EC-5898-B53B-FC089E628237', 150, 154.1, 168.3),
       ('63B9B870-9EF4-5670-9305-F52FE50C2BA8', '36D54589-F622-50A5-9D9E-A61D386FA0EA', 0.5, 0.622, 0.84),
       ('E0055A35-46F0-5053-BC3E-C4EA0F950511', '36D54589-F622-50A5-9D9E-A61D386FA0EA', 0.75, 0.824, 1.05),
       ('14F86EC0-676A-5756-B31A-12A8B6C5E209', '36D54589-F622-50A5-9D9E-A61D386FA0EA', 1, 1.049, 1.315),
       ('F820472E-00DA-501F-A440-DD6F21B59E6F', '36D54589-F622-50A5-9D9E-A61D386FA0EA', 1.5, 1.61, 1.9),
       ('DA674851-6FA9-570D-8BAC-BFFB40EAFA6E', '36D54589-F622-50A5-9D9E-A61D386FA0EA', 2, 2.067, 2.375),
       ('24891C53-FFF1-5E6B-992D-49CD3E230A3C', '36D54589-F622-50A5-9D9E-A61D386FA0EA', 3, 3.068, 3.5),
       ('1A1F08FA-2533-54C5-9A56-9B60FF6BDDFC', '36D54589-F622-50A5-9D9E-A61D386FA0EA', 4, 4.026, 4.5),
       ('84295FF8-3CD1-56C5-BC44-9671763BE0CE', '36D54589-F622-50A5-9D9E-A61D386FA0EA', 6, 6.065, 6.625),
       ('EE60A991-0A23-57E7-B26A-449B5266D1CF', 'E046C2EB-0E47-59EB-8305-A5EE18582806', 0.5, 0.674, 0.84),
       ('596015E2-569E-5E4D-ACB0-4D4FC1110E62', 'E046C2EB-0E47-59EB-8305-A5EE18582806', 1, 1.097, 1.315),
       ('DF1C509B-7F86-58EF-BD8F-2BB48D594E6C', 'E046C2EB-0E47-59EB-8305-A5EE18582806', 2, 2.157, 2.375),
       ('935C13B1-9C4F-5167-B2C7-2BDD36D9E6ED', 'E046C2EB-0E47-59EB-8305-A5EE18582806', 4, 4.26, 4.5),
       ('1A5F488A-55D2-5DC3-8950-DC5176D142BA', '6C4EEB76-2124-5200-8BAC-D8B472393909', 0.5, 0.622, 0.84),
       ('8D1309D6-8018-5486-B6EE-400CD2A598BD', '6C4EEB76-2124-5200-8BAC-D8B472393909', 0.75, 0.824, 1.05),
       ('EC15F6DD-39A4-50C9-A5D9-B3471C031F57', '6C4EEB76-2124-5200-8BAC-D8B472393909', 1, 1.049, 1.315),
       ('1DC93AED-165B-565B-8745-7E3819A51913', '6C4EEB76-2124-5200-8BAC-D8B472393909', 1.5, 1.61, 1.9),
       ('D30CC292-1CB7-5A9B-9002-2CFDF6A42583', '6C4EEB76-2124-5200-8BAC-D8B472393909', 2, 2.067, 2.375),
       ('BB91C95F-7435-5486-B25C-B2D2F004388B', '6C4EEB76-2124-5200-8BAC-D8B472393909', 3, 3.068, 3.5),
       ('C66FE3D8-F8C8-5382-A42D-6B0C9B98C70C', '6C4EEB76-2124-5200-8BAC-D8B472393909', 4, 4.026, 4.5),
       ('46B2599F-D807-52B5-B447-5F75023A336C', '295A8BA7-29E1-5B72-A606-6000136A8D6A', 15, 15.8, 21.3),
       ('E396BB17-2116-519A-94F0-542D53A300B1', '295A8BA7-29E1-5B72-A606-6000136A8D6A', 20, 20.9, 26.7),
       ('8D4E2F40-494B-52B9-A02F-09929E59A9B8', '295A8BA7-29E1-5B72-A606-6000136A8D6A', 25, 26.6, 33.4),
       ('4EB6EFA9-57FA-5596-85C1-17A64FF3B82A', '295A8BA7-29E1-5B72-A606-6000136A8D6A', 40, 40.9, 48.3),
       ('8ADA5DB0-C42C-5B7F-8ED0-5D745D7FED4B', '295A8BA7-29E1-5B72-A606-6000136A8D6A', 50, 52.5, 60.3),
       ('27861AE6-A156-5A57-8B23-CC0695241B11', '295A8BA7-29E1-5B72-A606-6000136A8D6A', 80, 77.9, 88.9),
       ('9A38F487-5AA6-552D-AD9E-1D29316D9D6A', '295A8BA7-29E1-5B72-A606-6000136A8D6A', 100, 102.3, 114.3),
       ('FBFE2EDF-AFDB-52C1-BFAF-1AADF75245AE', '295A8BA7-29E1-5B72-A606-6000136A8D6A', 150, 154.1, 168.3),
       ('28DB5108-F600-51A2-B6E0-EAEFB111F482', 'C06A55A2-AB80-5074-8682-8F32E24B4C22', 0.5, 0.622, 0.84),
       ('7C0AF8AB-A200-523D-9BC7-34E0D00D9CC1', 'C06A55A2-AB80-5074-8682-8F32E24B4C22', 0.75, 0.824, 1.05),
       ('A2F5F888-F464-5F69-86D3-7D2CDDCC2922', 'C06A55A2-AB80-5074-8682-8F32E24B4C22', 1, 1.049, 1.315),
       ('758C9D7F-4752-5CC9-A4DC-D2DEF311333B', 'C06A55A2-AB80-5074-8682-8F32E24B4C22', 1.5, 1.61, 1.9),
       ('B70C553E-7638-5187-A2EE-8086840137FA', 'C06A55A2-AB80-5074-8682-8F32E24B4C22', 2, 2.067, 2.375),
       ('2D576316-072F-52F2-AA6B-0F57D4DB8842', 'C06A55A2-AB80-5074-8682-8F32E24B4C22', 3, 3.068, 3.5),
       ('DB58EF2E-E8EB-56CB-9C5B-2B7E125A825A', 'C06A55A2-AB80-5074-8682-8F32E24B4C22', 4, 4.026, 4.5),
       ('56935672-9AB5-563B-9300-1047B84C0601', 'C06A55A2-AB80-5074-8682-8F32E24B4C22', 6, 6.065, 6.625),
       ('7AAC51DC-890A-59A7-B3C3-159406B9B9D1', '6E7AB695-9B93-510C-AE03-76407DA554FA', 0.5, 0.674, 0.84),
       ('5169D1E4-E778-5482-97E3-D762EBB60A8B', '6E7AB695-9B93-510C-AE03-76407DA554FA', 1, 1.097, 1.315),
       ('1F44A03F-462C-52D4-AA95-B7E2CA4FD8F3', '6E7AB695-9B93-510C-AE03-76407DA554FA', 2, 2.157, 2.375),
       ('728443D7-759A-57DC-B9BD-64B39BD2012B', '6E7AB695-9B93-510C-AE03-76407DA554FA', 4, 4.26, 4.5),
       ('DE109213-4C80-5A7E-B8C0-2D92E9025A0C', '3C207A5D-20CC-5888-94C0-27065ECCF8B1', 0.5, 0.622, 0.84),
       ('DA59BB7C-099D-5888-B08A-201190DE8852', '3C207A5D-20CC-5888-94C0-27065ECCF8B1', 0.75, 0.824, 1.05),
       ('B2FB7438-4992-5F2E-AFCD-DBF3FF22FD64', '3C207A5D-20CC-5888-94C0-27065ECCF8B1', 1, 1.049, 1.315),
       ('1886229E-7553-542B-9EC3-D7CB96B16952', '3C207A5D-20CC-5888-94C0-27065ECCF8B1', 1.5, 1.61, 1.9),
       ('3C60CCFC-4148-570D-93EA-7030F11D85CE', '3C207A5D-20CC-5888-94C0-27065ECCF8B1', 2, 2.067, 2.375),
       ('CBDE10FD-AB67-51DA-897C-EC45E6A5E0CD', '3C207A5D-20CC-5888-94C0-27065ECCF8B1', 3, 3.068, 3.5),
       ('851EB1AC-4364-568B-BD85-1D6AD4846152', '3C207A5D-20CC-5888-94C0-27065ECCF8B1', 4, 4.026, 4.5),
       ('F9771FE0-A59B-5125-8096-674821955DB6', '7D67D097-7444-5C81-847F-C37601AF4215', 15, 15.8, 21.3),
       ('98C1F727-EDDA-565E-A60E-DB53CAD665EC', '7D67D097-7444-5C81-847F-C37601AF4215', 20, 20.9, 26.7),
       ('A219A50D-39E7-5DA3-92EB-C32F7903E238', '7D67D097-7444-5C81-847F-C37601AF4215', 25, 26.6, 33.4),
       ('A6B488B4-0747-574A-BEEA-5B87A30258F6', '7D67D097-7444-5C81-847F-C37601AF4215', 40, 40.9, 48.3),
       ('E492BBE8-EDC3-5A87-8FD4-76E1479ED112', '7D67D097-7444-5C81-847F-C37601AF4215', 50, 52.5, 60.3),
       ('2D60DA33-865B-5C74-BBDB-00C7751FD894', '7D67D097-7444-5C81-847F-C37601AF4215', 80, 77.9, 88.9),
       ('ADEB13B6-4E09-5CA2-81E1-A3AD0198E8C8', '7D67D097-7444-5C81-847F-C37601AF4215', 100, 102.3, 114.3),
       ('4DC088D1-A5A1-53B1-B3E3-F46E65D5CA7F', '7D67D097-7444-5C81-847F-C37601AF4215', 150, 154.1, 168.3)
GO

INSERT INTO [dbo].[ProcessFluid] ([ProcessFluidID], [ProcessFluidName], [Description], [MeltingPoint], [Density], [SpecificHeat], [HeatOfFusion], [HeatOfVaporization], [BoilingPoint], [MaxTemp], [UserDefined], [LastModified], [DisplayName], [ParentProcessFluidID], [Promoted], [ProjectID], [UnitID])
VALUES ('1DE3D2B6-11E9-5BC1-8CAD-5BFBACADFE18', N'DB_ProcessFluid_Name_Water', NULL, 32, 62.4, 1.0, 144, 970, 212, 212, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_Water', NULL, 0, NULL, 1),
       ('57900465-A481-5040-9633-5CC8FE5791B5', N'DB_ProcessFluid_Name_SulfurLiquid', NULL, 246, 112.0, 0.24, 17, 121, 832, 320, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_SulfurLiquid', NULL, 0, NULL, 1),
       ('CFE86AE9-D050-50D0-897C-1839D5F93289', N'DB_ProcessFluid_Name_6FuelOil', NULL, NULL, 60.0, 0.43, NULL, NULL, NULL, 300, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_6FuelOil', NULL, 0, NULL, 1),
       ('98F5982A-1F8A-5D36-9B86-99BA113FCE69', N'DB_ProcessFluid_Name_Sae10MotorOil', NULL, NULL, 55.0, 0.45, NULL, NULL, NULL, 300, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_Sae10MotorOil', NULL, 0, NULL, 1),
       ('A72ADA13-E96D-590A-B5AD-431312A76157', N'DB_ProcessFluid_Name_EthyleneGlycol', NULL, 9, 69.6, 0.57, 80, 364, 388, 350, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_EthyleneGlycol', NULL, 0, NULL, 1),
       ('E1F5276C-9508-58EA-815E-C638F2210F08', N'DB_ProcessFluid_Name_Water', NULL, 0, 62.4, 1, 144, 970, 100, 100, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_Water', NULL, 0, NULL, 4),
       ('A7C0AA2F-9F7B-5B4D-938D-B1512864E5BA', N'DB_ProcessFluid_Name_SulfurLiquid', NULL, 118.89, 112, 0.24, 17, 121, 444.44, 160, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_SulfurLiquid', NULL, 0, NULL, 4),
       ('6D05A634-E4E1-5F3E-B5A3-B62B80F4173C', N'DB_ProcessFluid_Name_6FuelOil', NULL, NULL, 60, 0.43, NULL, NULL, NULL, 148.89, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_6FuelOil', NULL, 0, NULL, 4),
       ('711D125B-F4B6-5BE7-B899-EB9EF66188A9', N'DB_ProcessFluid_Name_Sae10MotorOil', NULL, NULL, 55, 0.45, NULL, NULL, NULL, 148.89, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_Sae10MotorOil', NULL, 0, NULL, 4),
       ('A9EFC3F1-3BE1-5E6D-B5D6-7DCAD1251FBA', N'DB_ProcessFluid_Name_EthyleneGlycol', NULL, -12.78, 69.6, 0.57, 80, 364, 197.78, 176.67, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_EthyleneGlycol', NULL, 0, NULL, 4),
       ('99D62007-D1FF-5CF2-884F-203AAFCC5B24', N'DB_ProcessFluid_Name_Water', NULL, 32, 999.6, 4186.8, 334944, 2256220, 212, 212, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_Water', NULL, 0, NULL, 7),
       ('1C8F26B9-6C2D-59E6-BFC1-3E89366B01BF', N'DB_ProcessFluid_Name_SulfurLiquid', NULL, 246, 1794.1, 1004.8, 39542, 281446, 832, 320, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_SulfurLiquid', NULL, 0, NULL, 7),
       ('25D08003-BE34-52DC-B125-0A452AB746EE', N'DB_ProcessFluid_Name_6FuelOil', NULL, NULL, 961.1, 1800.3, NULL, NULL, NULL, 300, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_6FuelOil', NULL, 0, NULL, 7),
       ('32644A6C-16F9-5F3D-93D4-B0A0E223D60C', N'DB_ProcessFluid_Name_Sae10MotorOil', NULL, NULL, 881, 1884.1, NULL, NULL, NULL, 300, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_Sae10MotorOil', NULL, 0, NULL, 7),
       ('A4792026-8BC6-5C1B-8E4E-8438735A7E20', N'DB_ProcessFluid_Name_EthyleneGlycol', NULL, 9, 1114.9, 2386.5, 186080, 846664, 388, 350, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_EthyleneGlycol', NULL, 0, NULL, 7),
       ('D8B80B44-4CE3-54CF-8619-A63F71220D82', N'DB_ProcessFluid_Name_Water', NULL, 0, 999.6, 4186.8, 334944, 2256220, 100, 100, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_Water', NULL, 0, NULL, 10),
       ('A0F362CF-E0A6-55B7-802E-4BF8A139D5CB', N'DB_ProcessFluid_Name_SulfurLiquid', NULL, 118.89, 1794.1, 1004.8, 39542, 281446, 444.44, 160, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_SulfurLiquid', NULL, 0, NULL, 10),
       ('A95968AD-0E86-5EB8-A690-C5F2F0BE23A6', N'DB_ProcessFluid_Name_6FuelOil', NULL, NULL, 961.1, 1800.3, NULL, NULL, NULL, 148.89, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_6FuelOil', NULL, 0, NULL, 10),
       ('1B74BF09-BFA0-5D8F-839C-E9734DCD06F9', N'DB_ProcessFluid_Name_Sae10MotorOil', NULL, NULL, 881, 1884.1, NULL, NULL, NULL, 148.89, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_Sae10MotorOil', NULL, 0, NULL, 10),
       ('3FF31220-A4C7-5303-A9F4-26AE7BB98239', N'DB_ProcessFluid_Name_EthyleneGlycol', NULL, -12.78, 1114.9, 2386.5, 186080, 846664, 197.78, 176.67, 0, '2021-01-01T00:00:00', N'DB_ProcessFluid_Name_EthyleneGlycol', NULL, 0, NULL, 10)
GO

SET IDENTITY_INSERT [Report].[MIQColdLeadGauge] ON
INSERT INTO [Report].[MIQColdLeadGauge] ([ID], [Gauge])
VALUES (1, N'14'),
       (2, N'12'),
       (3, N'10')
SET IDENTITY_INSERT [Report].[MIQColdLeadGauge] OFF
GO

SET IDENTITY_INSERT [Report].[MIQDesignType] ON
INSERT INTO [Report].[MIQDesignType] ([ID], [DesignType], [Description])
VALUES (1, N'B', N'Cold lead style B'),
       (2, N'D', N'Cold lead style D'),
       (3, N'E', N'Cold lead style E')
SET IDENTITY_INSERT [Report].[MIQDesignType] OFF
GO

SET IDENTITY_INSERT [Report].[MIQUnitType] ON
INSERT INTO [Report].[MIQUnitType] ([ID], [UnitCode], [UnitName], [IsMetric])
VALUES (1, N'IN', N'Imperial', 0),
       (2, N'MM', N'Metric', 1)
SET IDENTITY_INSERT [Report].[MIQUnitType] OFF
GO

SET IDENTITY_INSERT [Report].[MIQFittingSize] ON
INSERT INTO [Report].[MIQFittingSize] ([ID], [UnitTypeID], [Size], [Description])
VALUES (1, 1, N'1/2" NPT', N'1/2 inch NPT gland'),
       (2, 1, N'3/4" NPT', N'3/4 inch NPT gland'),
       (3, 2, N'M20', N'M20 x 1.5 gland'),
       (4, 2, N'M25', N'M25 x 1.5 gland')
SET IDENTITY_INSERT [Report].[MIQFittingSize] OFF
GO

INSERT INTO [Report].[MIQColdLeadGlandConnectorUnitDesignFittingSize] ([ID], [UnitTypeID], [DesignTypeID], [ColdLeadGaugeID], [FittingSizeID], [Description])
VALUES ('2D684FD9-068C-554B-AA5E-C9AE6A729158', 1, 1, 1, 1, N'1/2" NPT'),
       ('E2EFD63F-802B-5FE2-930D-2560CAA0A800', 1, 1, 2, 1, N'1/2" NPT'),
       ('BE5C27B6-A370-5833-B767-166FCDCBE1E7', 1, 1, 3, 2, N'3/4" NPT'),
       ('F9D08ED3-39CA-5F6A-B549-1BCB41655DD0', 1, 2, 1, 1, N'1/2" NPT'),
       ('91CEE156-19E1-5DED-A829-51193FF29318', 1, 2, 2, 1, N'1/2" NPT'),
       ('9B9202B7-87DE-50CD-BD94-A16ADE748FB1', 1, 2, 3, 2, N'3/4" NPT'),
       ('FED3C749-F48B-51C7-BC51-18AED82E075B', 1, 3, 1, 1, N'1/2" NPT'),
       ('9850F91B-EBB3-5880-BE7E-F618DF01295F', 1, 3, 2, 1, N'1/2" NPT'),
       ('D8D8E8C7-35EA-5E36-AAEC-C89455E3BD27', 1, 3, 3, 2, N'3/4" NPT'),
       ('E89AFD58-8AE4-5A11-AE65-D7358F3C9D1E', 2, 1, 1, 3, N'M20'),
       ('76766418-6996-5E87-994E-87231CD50DE7', 2, 1, 2, 3, N'M20'),
       ('84E8B6E1-A3FA-522F-AE3C-332FE89CC13D', 2, 1, 3, 4, N'M25'),
       ('359D5C45-969A-5154-BF01-F57B80844E2A', 2, 2, 1, 3, N'M20'),
       ('469AD50B-14C4-5F6B-882D-B5B9A746F346', 2, 2, 2, 3, N'M20'),
       ('61AA29A2-EA30-5F23-B4EE-5C3E1AA9E898', 2, 2, 3, 4, N'M25'),
       ('5C6BA87D-7239-5F6B-93D2-7824E05E8807', 2, 3, 1, 3, N'M20'),
       ('8251A7E6-47AB-5F6D-8990-44F5D9E207F1', 2, 3, 2, 3, N'M20'),
       ('ADCFBE0C-5910-5F38-A86E-5F3E46D0739A', 2, 3, 3, 4, N'M25')
GO

SET IDENTITY_INSERT [Report].[StandardsAgencyType] ON
INSERT INTO [Report].[StandardsAgencyType] ([ID], [Code], [Name])
VALUES (1, N'NEC', N'National Electrical Code'),
       (2, N'CEC', N'Canadian Electrical Code'),
       (3, N'ATEX', N'ATEX'),
       (4, N'IECEx', N'IECEx')
SET IDENTITY_INSERT [Report].[StandardsAgencyType] OFF
GO

SET IDENTITY_INSERT [Report].[StandardsClassType] ON
INSERT INTO [Report].[StandardsClassType] ([ID], [Code], [Name], [ClassNumber])
VALUES (1, N'I', N'Class I', 1),
       (2, N'II', N'Class II', 2),
       (3, N'III', N'Class III', 3)
SET IDENTITY_INSERT [Report].[StandardsClassType] OFF
GO

SET IDENTITY_INSERT [Report].[StandardsDivisionType] ON
INSERT INTO [Report].[StandardsDivisionType] ([ID], [Code], [Name], [DivisionNumber])
VALUES (1, N'Div 1', N'Division 1', 1),
       (2, N'Div 2', N'Division 2', 2)
SET IDENTITY_INSERT [Report].[StandardsDivisionType] OFF
GO

SET IDENTITY_INSERT [Report].[StandardsGroupType] ON
INSERT INTO [Report].[StandardsGroupType] ([ID], [Code], [Name])
VALUES (1, N'A', N'Group A'),
       (2, N'B', N'Group B'),
       (3, N'C', N'Group C'),
       (4, N'D', N'Group D'),
       (5, N'IIA', N'Group IIA'),
       (6, N'IIB', N'Group IIB'),
       (7, N'IIC', N'Group IIC')
SET IDENTITY_INSERT [Report].[StandardsGroupType] OFF
GO

SET IDENTITY_INSERT [Report].[StandardsZoneType] ON
INSERT INTO [Report].[StandardsZoneType] ([ID], [Code], [Name], [ZoneNumber])
VALUES (1, N'Zone 1', N'Zone 1', 1),
       (2, N'Zone 2', N'Zone 2', 2),
       (3, N'Zone 21', N'Zone 21', 21),
       (4, N'Zone 22', N'Zone 22', 22)
SET IDENTITY_INSERT [Report].[StandardsZoneType] OFF
GO

INSERT INTO [Report].[MIQReportMarkingDescription] ([ID], [AgencyTypeID], [ClassTypeID], [DivisionTypeID], [ZoneTypeID], [GroupTypeID], [MarkingDescription])
VALUES ('E13186B6-D4AE-56E4-833D-D63663CC7BE4', 1, 1, 1, 1, 1, N'Class I, Div. 1, Group A'),
       ('3B9F337C-1194-5846-8BE0-DC31EE42F72F', 1, 1, 1, 1, 2, N'Class I, Div. 1, Group B'),
       ('A506361C-2A36-52F4-A1EE-7687B84D46E5', 1, 1, 1, 1, 3, N'Class I, Div. 1, Group C'),
       ('C8A03D2B-BF92-5237-BBDD-DB05F50CE357', 1, 1, 1, 1, 4, N'Class I, Div. 1, Group D'),
       ('1F364AA5-5478-5778-9CE7-3BDFAA7EC636', 1, 1, 2, 1, 1, N'Class I, Div. 2, Group A'),
       ('98F3CDF9-CB87-5352-9909-EDAD02AB10DB', 1, 1, 2, 1, 2, N'Class I, Div. 2, Group B'),
       ('7669E4A7-E35E-5202-89EC-789FCF6CBB32', 1, 1, 2, 1, 3, N'Class I, Div. 2, Group C'),
       ('8810EE91-8B62-52D2-A485-5F1E311E1560', 1, 1, 2, 1, 4, N'Class I, Div. 2, Group D'),
       ('7BE31D46-D9A1-565D-8436-351465AE436E', 2, 1, 1, 1, 1, N'Class I, Div. 1, Group A'),
       ('07F8CE83-A2A5-5036-A780-F911C78F0BB0', 2, 1, 1, 1, 2, N'Class I, Div. 1, Group B'),
       ('571C5D62-8883-5212-85EC-C717B1064581', 2, 1, 1, 1, 3, N'Class I, Div. 1, Group C'),
       ('99F1BF14-BF71-53C4-987F-6E8CB458831C', 2, 1, 1, 1, 4, N'Class I, Div. 1, Group D'),
       ('B226121A-56CD-511A-AC94-0475B1F13404', 2, 1, 2, 1, 1, N'Class I, Div. 2, Group A'),
       ('623A6759-E7D0-5DB3-938B-7C45FE0DD6CE', 2, 1, 2, 1, 2, N'Class I, Div. 2, Group B'),
       ('539B2D1D-B449-532C-ACE6-6AB5CD33BCA0', 2, 1, 2, 1, 3, N'Class I, Div. 2, Group C'),
       ('3AE22F54-6DCE-50F3-AED0-1C27ECE42527', 2, 1, 2, 1, 4, N'Class I, Div. 2, Group D')
GO

SET IDENTITY_INSERT [Report].[StandardsAgency] ON
INSERT INTO [Report].[StandardsAgency] ([ID], [Agency], [Description], [ElectricalStandardsAgencyID], [UnitTypeID], [AgencyTypeID])
VALUES (1, N'NEC', N'NEC divisions', 3, 1, 1),
       (2, N'CEC', N'CEC divisions', 5, 1, 2),
       (3, N'ATEX', N'EN ATEX zones', 1, 2, 3),
       (4, N'IECEx', N'IEC IECEx zones', 2, 2, 4)
SET IDENTITY_INSERT [Report].[StandardsAgency] OFF
GO

INSERT INTO [Report].[StandardsClass] ([ID], [Class], [ClassTypeID], [ElectricalStandardsClassID], [Description])
VALUES ('AFA225AC-4400-5011-BCFF-EE6145776C7A', N'Class I', 1, 8, N'NEC Class I'),
       ('665AFF97-1964-52B3-B0CA-7C98F91306A9', N'Class I', 1, 15, N'CEC Class I')
GO

INSERT INTO [Report].[StandardsDivision] ([ID], [Division], [DivisionTypeID], [ElectricalStandardsDivisionOrZoneID], [Description], [AgencyTypeID])
VALUES ('58C197E8-1EE7-562E-A865-A61CC59A64B9', N'Division 1', 1, 9, NULL, 1),
       ('92444436-2ECB-54ED-A61E-938C581F6EF9', N'Division 2', 2, 10, NULL, 1),
       ('CDA7D611-D5E4-525D-A2EE-C18C72BAB7B4', N'Division 1', 1, 19, NULL, 2),
       ('859083A4-90FB-5E6C-A5C3-71F958DDF414', N'Division 2', 2, 20, NULL, 2)
GO

INSERT INTO [Report].[StandardsGroupClassZone] ([ID], [Group], [GroupTypeID], [ElectricalStandardsGroupID], [Description], [AgencyTypeID], [ClassTypeID], [ZoneTypeID])
VALUES ('F3AD239C-2BF7-5B16-ADF6-CA9F5F6749A9', N'Group A', 1, 13, NULL, 1, 1, NULL),
       ('9566D301-B12F-5AF9-8E34-9AEC0D1AA3EB', N'Group B', 2, 14, NULL, 1, 1, NULL),
       ('A42937D3-AFB8-5229-A148-C9BE75868CFD', N'Group C', 3, 15, NULL, 1, 1, NULL),
       ('E03C601E-AD60-596A-BF04-7E66F0E07C4F', N'Group D', 4, 16, NULL, 1, 1, NULL),
       ('CF1FD115-6909-522D-B07C-31608CCFDE7C', N'Group A', 1, 28, NULL, 2, 1, NULL),
       ('E4264360-BF8F-5F70-B704-87C23A1A38AB', N'Group B', 2, 29, NULL, 2, 1, NULL),
       ('F3A2ED84-5409-5659-8E6C-2A281CA70AB3', N'Group C', 3, 30, NULL, 2, 1, NULL),
       ('28288DF9-3471-5557-9361-38E6144B7B46', N'Group D', 4, 31, NULL, 2, 1, NULL)
GO

INSERT INTO [Report].[StandardsZone] ([ID], [Zone], [ZoneTypeID], [ElectricalStandardsDivisionOrZoneID], [Description])
VALUES ('795856CE-E2D0-5B5E-A3B2-A5E5961AE9FE', N'Zone 1', 1, 1, NULL),
       ('A73DF694-16FB-5504-93CE-10DD9EE7BA33', N'Zone 2', 2, 2, NULL),
       ('BECC6958-99CE-5960-A4DA-A8728E8C676A', N'Zone 1', 1, 5, NULL),
       ('7439DE47-85B0-5DB7-9144-E04C830224B7', N'Zone 2', 2, 6, NULL)
GO

INSERT INTO [Report].[StandardsZoneClass] ([ID], [Zone], [ZoneTypeID], [ElectricalStandardsDivisionOrZoneID], [Description], [AgencyTypeID])
VALUES ('DE15E10E-158D-59D3-8D2A-EFBEE1754F48', N'Zone 1', 1, 1, NULL, 3),
       ('1BC20337-3AC1-5C0C-9F04-48AC0ECCC841', N'Zone 2', 2, 2, NULL, 3),
       ('842B9EE0-21EB-5D3C-99FC-E1427F6ED05A', N'Zone 1', 1, 5, NULL, 4),
       ('AC51D4C4-61D6-5636-A796-22E60ED15223', N'Zone 2', 2, 6, NULL, 4)
GO

SET IDENTITY_INSERT [dbo].[ReportTemplate] ON
INSERT INTO [dbo].[ReportTemplate] ([TemplateID], [TemplateName], [TemplateData])
VALUES (1, N'Default', N'Root-106
<XtraSerializer version="1.0" application="View">
  <property name="#LayoutVersion" />
</XtraSerializer>')
SET IDENTITY_INSERT [dbo].[ReportTemplate] OFF
GO

INSERT INTO [dbo].[STATICDATA_QCoefficients] ([ClassName], [FieldName], [ArrayPosition], [coef1], [coef2], [coef3], [coef4], [coef5], [coef6], [coef7])
VALUES ('Parhpt', 'm_qout_coef1', 0, 5.2, -0.004, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef1', 1, 10.4, -0.008, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef1', 2, 15.6, -0.012, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef1', 3, 20.8, -0.016, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef1', 4, 5.2, -0.004, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef1', 5, 10.4, -0.008, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef1', 6, 15.6, -0.012, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef1', 7, 20.8, -0.016, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef1', 8, 5.2, -0.004, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef1', 9, 10.4, -0.008, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef1', 10, 15.6, -0.012, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef1', 11, 20.8, -0.016, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef2', 0, 4.68, -0.0036, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef2', 1, 9.36, -0.0072, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef2', 2, 14.04, -0.0108, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef2', 3, 18.72, -0.0144, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef2', 4, 4.68, -0.0036, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef2', 5, 9.36, -0.0072, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef2', 6, 14.04, -0.0108, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef2', 7, 18.72, -0.0144, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef2', 8, 4.68, -0.0036, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef2', 9, 9.36, -0.0072, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef2', 10, 14.04, -0.0108, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qout_coef2', 11, 18.72, -0.0144, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef1', 0, 6.24, -0.0048, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef1', 1, 12.48, -0.0096, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef1', 2, 18.72, -0.0144, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef1', 3, 24.96, -0.0192, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef1', 4, 6.24, -0.0048, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef1', 5, 12.48, -0.0096, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef1', 6, 18.72, -0.0144, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef1', 7, 24.96, -0.0192, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef1', 8, 6.24, -0.0048, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef1', 9, 12.48, -0.0096, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef1', 10, 18.72, -0.0144, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef1', 11, 24.96, -0.0192, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef2', 0, 5.72, -0.0044, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef2', 1, 11.44, -0.0088, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef2', 2, 17.16, -0.0132, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef2', 3, 22.88, -0.0176, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef2', 4, 5.72, -0.0044, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef2', 5, 11.44, -0.0088, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef2', 6, 17.16, -0.0132, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef2', 7, 22.88, -0.0176, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef2', 8, 5.72, -0.0044, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef2', 9, 11.44, -0.0088, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef2', 10, 17.16, -0.0132, 0, 0, 0, 0, 0),
       ('Parhpt', 'm_qmax_coef2', 11, 22.88, -0.0176, 0, 0, 0, 0, 0)
GO

INSERT INTO [dbo].[STATICDATA_VCorCoefficients] ([ClassName], [FieldName], [ArrayPosition], [coef1], [coef2], [coef3], [coef4], [coef5])
VALUES ('Parhpt', 'm_vcor_coef1', 0, 0, 0, 6.944444444444444e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef1', 1, 0, 0, 6.944444444444444e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef1', 2, 0, 0, 6.944444444444444e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef1', 3, 0, 0, 6.944444444444444e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef1', 4, 0, 0, 6.944444444444444e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef1', 5, 0, 0, 6.944444444444444e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef1', 6, 0, 0, 6.944444444444444e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef1', 7, 0, 0, 6.944444444444444e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef1', 8, 0, 0, 1.736111111111111e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef1', 9, 0, 0, 1.736111111111111e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef1', 10, 0, 0, 1.736111111111111e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef1', 11, 0, 0, 1.736111111111111e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef2', 0, 0, 0, 6.944444444444444e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef2', 1, 0, 0, 6.944444444444444e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef2', 2, 0, 0, 6.944444444444444e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef2', 3, 0, 0, 6.944444444444444e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef2', 4, 0, 0, 6.944444444444444e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef2', 5, 0, 0, 6.944444444444444e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef2', 6, 0, 0, 6.944444444444444e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef2', 7, 0, 0, 6.944444444444444e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef2', 8, 0, 0, 1.736111111111111e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef2', 9, 0, 0, 1.736111111111111e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef2', 10, 0, 0, 1.736111111111111e-05, 0, 0),
       ('Parhpt', 'm_vcor_coef2', 11, 0, 0, 1.736111111111111e-05, 0, 0)
GO

INSERT INTO [dbo].[SelectableCatalogPart] ([SelectableCatalogPartID], [CustomComponentDisplayName], [ComponentFieldID], [ProjectID], [CatalogPartID], [CatalogNumber], [PartNumber], [Description], [DescriptionShort])
VALUES ('19945748-5913-5DE8-ADE9-8A22CC3BDA6C', NULL, 1, NULL, 1011, NULL, NULL, NULL, NULL),
       ('B03E43EA-5FAE-5769-A280-7D84491867FF', NULL, 2, NULL, 1014, NULL, NULL, NULL, NULL),
       ('97F56F3C-075E-5A23-8838-26099BFA2785', NULL, 1, NULL, 485, NULL, NULL, NULL, NULL),
       ('B1AC0FB3-A90E-566B-A531-5FEB40EA7BA1', NULL, 2, NULL, 123, NULL, NULL, NULL, NULL),
       ('4B5598ED-F905-5DB4-BBAB-BDC65531B31B', NULL, 3, NULL, 1012, NULL, NULL, NULL, NULL),
       ('E1DC6157-BB77-5FE1-9DEC-98AE8F0CAC3B', NULL, 4, NULL, 1013, NULL, NULL, NULL, NULL),
       ('EB75C9CB-1A91-5380-BF6F-5A51D093C81B', NULL, 5, NULL, 1021, NULL, NULL, NULL, NULL),
       ('AA49AF68-6A70-5384-AF6A-EDC75017306C', NULL, 5, NULL, 1022, NULL, NULL, NULL, NULL),
       ('3B2F894B-08D2-52FD-87AD-8F2440D72E1F', NULL, 6, NULL, 1031, NULL, NULL, NULL, NULL),
       ('59818B54-F7EF-55A1-B3A0-392FFC04C204', NULL, 7, NULL, 11, NULL, NULL, NULL, NULL),
       ('DF567D22-C183-57FA-B821-46FFB029796E', NULL, 8, NULL, 129, NULL, NULL, NULL, NULL),
       ('409A9F4F-4C9E-5DCB-A765-16FA1D0DE09A', NULL, 8, NULL, 131, NULL, NULL, NULL, NULL),
       ('133DBC35-852C-5EF2-A908-DBC9EA533484', NULL, 8, NULL, 133, NULL, NULL, NULL, NULL),
       ('883463B9-7FE0-5712-BA1F-477E9A7D56B9', NULL, 8, NULL, 134, NULL, NULL, NULL, NULL),
       ('95DF0BC8-12FF-5BCE-9709-B4CBCEFAD39E', NULL, 9, NULL, 1, NULL, NULL, NULL, NULL),
       ('94F9FD6C-7006-5A3C-9994-B18D28EECC5B', NULL, 9, NULL, 2, NULL, NULL, NULL, NULL)
GO

SET IDENTITY_INSERT [dbo].[StandardInsulationDimension] ON
INSERT INTO [dbo].[StandardInsulationDimension] ([StandardInsulationDimensionID], [NominalInsulationSize], [Thickness], [ActualInnerDiameter], [ActualOuterDiameter], [IsMetric])
VALUES (1, 0.5, 1.0, 0.84, 2.84, 0),
       (2, 0.5, 1.5, 0.84, 3.84, 0),
       (3, 0.5, 2.0, 0.84, 4.84, 0),
       (4, 0.75, 1.0, 1.05, 3.05, 0),
       (5, 0.75, 1.5, 1.05, 4.05, 0),
       (6, 0.75, 2.0, 1.05, 5.05, 0),
       (7, 1, 1.0, 1.315, 3.315, 0),
       (8, 1, 1.5, 1.315, 4.315, 0),
       (9, 1, 2.0, 1.315, 5.315, 0),
       (10, 1.5, 1.0, 1.9, 3.9, 0),
       (11, 1.5, 1.5, 1.9, 4.9, 0),
       (12, 1.5, 2.0, 1.9, 5.9, 0),
       (13, 2, 1.0, 2.375, 4.375, 0),
       (14, 2, 1.5, 2.375, 5.375, 0),
       (15, 2, 2.0, 2.375, 6.375, 0),
       (16, 3, 1.0, 3.5, 5.5, 0),
       (17, 3, 1.5, 3.5, 6.5, 0),
       (18, 3, 2.0, 3.5, 7.5, 0),
       (19, 4, 1.0, 4.5, 6.5, 0),
       (20, 4, 1.5, 4.5, 7.5, 0),
       (21, 4, 2.0, 4.5, 8.5, 0),
       (22, 6, 1.0, 6.625, 8.625, 0),
       (23, 6, 1.5, 6.625, 9.625, 0),
       (24, 6, 2.0, 6.625, 10.625, 0)
SET IDENTITY_INSERT [dbo].[StandardInsulationDimension] OFF
GO

SET IDENTITY_INSERT [dbo].[StandardPipeDiameter] ON
INSERT INTO [dbo].[StandardPipeDiameter] ([StandardPipeDiameterID], [NominalPipeSize], [DN])
VALUES (1, 0.5, 15),
       (2, 0.75, 20),
       (3, 1, 25),
       (4, 1.5, 40),
       (5, 2, 50),
       (6, 3, 80),
       (7, 4, 100),
       (8, 6, 150)
SET IDENTITY_INSERT [dbo].[StandardPipeDiameter] OFF
GO

SET IDENTITY_INSERT [dbo].[TClass] ON
INSERT INTO [dbo].[TClass] ([TClassID], [TClassName], [AutoIgnitionTempF])
VALUES (1, N'T1', 842),
       (2, N'T2', 572),
       (3, N'T2A', 536),
       (4, N'T2B', 500),
       (5, N'T2C', 446),
       (6, N'T2D', 419),
       (7, N'T3', 392),
       (8, N'T3A', 356),
       (9, N'T3B', 329),
       (10, N'T3C', 320),
       (11, N'T4', 275),
       (12, N'T4A', 248),
       (13, N'T5', 212),
       (14, N'T6', 185)
SET IDENTITY_INSERT [dbo].[TClass] OFF
GO

SET IDENTITY_INSERT [dbo].[TagLayer] ON
INSERT INTO [dbo].[TagLayer] ([ID], [Name], [LayerNumber], [DisplayOrdinal], [IsActive], [CreatedOn], [CreatedBy], [UpdatedOn], [UpdatedBy])
VALUES (1, N'Project', 0, 1, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (2, N'Circuit', 1, 2, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (3, N'Connection', 2, 3, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (4, N'Segment', 3, 4, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (5, N'AmbientSource', 4, 5, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL)
SET IDENTITY_INSERT [dbo].[TagLayer] OFF
GO

SET IDENTITY_INSERT [dbo].[TagTemplateLabel] ON
INSERT INTO [dbo].[TagTemplateLabel] ([ID], [LabelNumber], [LabelName], [LabelText], [DisplayOrdinal], [TagLayerID], [IsSequencial], [IsActive], [CreatedOn], [CreatedBy], [UpdatedOn], [UpdatedBy])
VALUES (1, 1, N'ProjectNum', N'[Project #]', 1, 1, 0, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (2, 2, N'SheetNum', N'[Sheet #]', 2, 1, 0, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (3, 3, N'CircuitReference', N'[Circuit Reference]', 3, 2, 0, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (4, 4, N'ConnectionReference', N'[Connection Reference]', 4, 3, 0, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (5, 5, N'SegmentReference', N'[Segment Reference]', 5, 4, 0, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (6, 6, N'Voltage', N'[Voltage]', 6, 2, 0, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (7, 7, N'PanelNum', N'[Panel #]', 7, 2, 0, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (8, 8, N'CircuitBreakerNum', N'[Circuit Breaker #]', 8, 2, 0, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (9, 9, N'ControlPointNum', N'[Control Point #]', 9, 2, 0, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (10, 10, N'Module', N'[Module]', 10, 4, 0, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (11, 11, N'WorkPackage', N'[Work Package]', 11, 4, 0, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (12, 12, N'Area', N'[Area]', 12, 4, 0, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (13, 13, N'CustomerLineNum', N'[Customer Line #]', 13, 4, 0, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (14, 14, N'SegmentNum1', N'[Segment - 1 digit]', 14, 4, 1, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (15, 15, N'SegmentNum2', N'[Segment - 2 digits]', 15, 4, 1, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (16, 16, N'Serial1', N'[Serial - 1 digit]', 16, 2, 1, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (17, 17, N'Serial02', N'[Serial - 2 digits]', 17, 2, 1, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (18, 18, N'Serial003', N'[Serial - 3 digits]', 18, 2, 1, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL),
       (19, 19, N'Serial0004', N'[Serial - 4 digits]', 19, 2, 1, 1, '2021-01-01T00:00:00', N'setup', NULL, NULL)
SET IDENTITY_INSERT [dbo].[TagTemplateLabel] OFF
GO

SET IDENTITY_INSERT [dbo].[TemperatureControlType] ON
INSERT INTO [dbo].[TemperatureControlType] ([TemperatureControlTypeID], [TemperatureControlTypeName], [SortOrder])
VALUES (1, N'DB_TemperatureControlType_AmbientSensing', 1),
       (2, N'DB_TemperatureControlType_PipeSensing', 2),
       (3, N'DB_TemperatureControlType_NoControl', 3),
       (4, N'DB_TemperatureControlType_ControlLimitedDesign', 4),
       (5, N'DB_TemperatureControlType_AmbientProportionalControl', 5),
       (6, N'DB_TemperatureControlType_ControlLimitedDesign_NoLimiter', 6)
SET IDENTITY_INSERT [dbo].[TemperatureControlType] OFF
GO

INSERT INTO [dbo].[UserSettingDefaultPaperType] ([UserSettingDefaultPaperTypeID], [UserSettingDefaultPaperTypeName])
VALUES (1, 'Letter'),
       (2, 'A4')
GO

SET IDENTITY_INSERT [dbo].[Version] ON
INSERT INTO [dbo].[Version] ([VersionID], [MajorNumber], [MinorNumber], [BuildNumber], [RevisionNumber], [Description], [ReleaseDate], [InstallDate])
VALUES (1, 6, 1, 21, 14, 'CompuTrace Design Suite 6.1.21.14', '2021-06-01T00:00:00', NULL)
SET IDENTITY_INSERT [dbo].[Version] OFF
GO

SET IDENTITY_INSERT [dbo].[WeatherBarrier] ON
INSERT INTO [dbo].[WeatherBarrier] ([WeatherBarrierID], [WeatherBarrierName], [Emissivity])
VALUES (1, N'DB_WeatherBarrier_Aluminum', 0.1),
       (2, N'DB_WeatherBarrier_GalvanizedSteel', 0.3),
       (3, N'DB_WeatherBarrier_StainlessSteel', 0.3),
       (4, N'DB_WeatherBarrier_PVCFRP', 0.9),
       (5, N'DB_WeatherBarrier_PVAMastic', 0.9),
       (6, N'DB_WeatherBarrier_Paper', 0.9),
       (7, N'No Heat Loss', 0)
SET IDENTITY_INSERT [dbo].[WeatherBarrier] OFF
GO

INSERT INTO [dbo].[TClassCompatibility] ([TClassID], [ElectricalStandardsClassID])
SELECT t.[TClassID], c.[ElectricalStandardsClassID]
FROM [dbo].[TClass] t CROSS JOIN [dbo].[ElectricalStandardsClass] c
JOIN [dbo].[ElectricalStandardsAgency] a ON a.[ElectricalStandardsAgencyID] = c.[ElectricalStandardsAgencyID]
WHERE c.[IsOrdinary] = 0 AND (a.[UseAlphaTClasses] = 1 OR LEN(t.[TClassName]) = 2)
ORDER BY c.[ElectricalStandardsClassID], t.[TClassID]
GO

INSERT INTO [dbo].[CableFamilyCertificationCompatibility] ([CableFamilyCertificationID], [ElectricalStandardsClassID], [ElectricalStandardsDivisionOrZoneID], [ElectricalStandardsGroupID])
SELECT f.[CableFamilyCertificationID], c.[ElectricalStandardsClassID], NULL, NULL
FROM [dbo].[CableFamilyCertification] f CROSS JOIN [dbo].[ElectricalStandardsClass] c
ORDER BY f.[CableFamilyCertificationID], c.[ElectricalStandardsClassID]
GO

/* Each division or zone of a class, with each group of that class (a class without groups: none); the filters match
   division or zone and group exactly, the rows above serve a class chosen alone (Ordinary). */
INSERT INTO [dbo].[CableFamilyCertificationCompatibility] ([CableFamilyCertificationID], [ElectricalStandardsClassID], [ElectricalStandardsDivisionOrZoneID], [ElectricalStandardsGroupID])
SELECT f.[CableFamilyCertificationID], d.[ElectricalStandardsClassID], d.[ElectricalStandardsDivisionOrZoneID], g.[ElectricalStandardsGroupID]
FROM [dbo].[CableFamilyCertification] f CROSS JOIN [dbo].[ElectricalStandardsDivisionOrZone] d
LEFT JOIN [dbo].[ElectricalStandardsGroup] g ON g.[ElectricalStandardsClassID] = d.[ElectricalStandardsClassID]
ORDER BY f.[CableFamilyCertificationID], d.[ElectricalStandardsDivisionOrZoneID], g.[ElectricalStandardsGroupID]
GO

INSERT INTO [dbo].[CablePartTClassCompatibility] ([CablePartID], [TClassCompatibilityID])
SELECT p.[CablePartID], tc.[TClassCompatibilityID]
FROM [dbo].[CablePart] p JOIN [dbo].[Cable] c ON c.[CableID] = p.[CableID]
CROSS JOIN [dbo].[TClassCompatibility] tc JOIN [dbo].[TClass] t ON t.[TClassID] = tc.[TClassID]
WHERE c.[MaxHazSheathTempF] <= t.[AutoIgnitionTempF]
ORDER BY p.[CablePartID], tc.[TClassCompatibilityID]
GO

/* Each entry serves the compatibility type of its own number: kits 1-4 for parallel heaters, 5-6 for series (MI) heaters,
   controls and sensors for every family, under every agency. */
INSERT INTO [dbo].[Compatibility] ([CompatibilityTypeID], [TemperatureControlTypeID], [CableFamilyID], [CompatibilityEntryID], [IsDefault], [ElectricalStandardsAgencyID], [ElectricalStandardsDivisionOrZoneSetID])
SELECT e.[CompatibilityEntryID], NULL, f.[CableFamilyID], e.[CompatibilityEntryID], 1, a.[ElectricalStandardsAgencyID], NULL
FROM [dbo].[CompatibilityEntry] e CROSS JOIN [dbo].[CableFamily] f CROSS JOIN [dbo].[ElectricalStandardsAgency] a
WHERE (e.[CompatibilityEntryID] <= 4 AND f.[IsParallel] = 1) OR (e.[CompatibilityEntryID] IN (5, 6) AND f.[IsParallel] = 0) OR e.[CompatibilityEntryID] >= 7
ORDER BY f.[CableFamilyID], a.[ElectricalStandardsAgencyID], e.[CompatibilityEntryID]
GO

/* The same entries for each division or zone set of the agency's classes: the kit, control and sensor criteria match the
   circuit's set exactly, the rows above serve a circuit without one. */
INSERT INTO [dbo].[Compatibility] ([CompatibilityTypeID], [TemperatureControlTypeID], [CableFamilyID], [CompatibilityEntryID], [IsDefault], [ElectricalStandardsAgencyID], [ElectricalStandardsDivisionOrZoneSetID])
SELECT DISTINCT e.[CompatibilityEntryID], NULL, f.[CableFamilyID], e.[CompatibilityEntryID], 1, c.[ElectricalStandardsAgencyID], d.[ElectricalStandardsDivisionOrZoneSetID]
FROM [dbo].[CompatibilityEntry] e CROSS JOIN [dbo].[CableFamily] f CROSS JOIN [dbo].[ElectricalStandardsDivisionOrZone] d
JOIN [dbo].[ElectricalStandardsClass] c ON c.[ElectricalStandardsClassID] = d.[ElectricalStandardsClassID]
WHERE (e.[CompatibilityEntryID] <= 4 AND f.[IsParallel] = 1) OR (e.[CompatibilityEntryID] IN (5, 6) AND f.[IsParallel] = 0) OR e.[CompatibilityEntryID] >= 7
ORDER BY f.[CableFamilyID], c.[ElectricalStandardsAgencyID], d.[ElectricalStandardsDivisionOrZoneSetID], e.[CompatibilityEntryID]
GO

INSERT INTO [dbo].[CatalogPartCableFamilyCompatibility] ([CatalogPartID], [CableFamilyID])
SELECT p.[CatalogPartID], f.[CableFamilyID]
FROM [dbo].[CatalogPart] p CROSS JOIN [dbo].[CableFamily] f
WHERE (p.[CatalogPartTypeID] IN (110, 211, 212, 213) AND f.[IsParallel] = 1) OR (p.[CatalogPartTypeID] = 220 AND f.[IsParallel] = 0)
ORDER BY p.[CatalogPartID], f.[CableFamilyID]
GO

INSERT INTO [dbo].[CatalogPartCertificationCompatibility] ([CatalogPartID], [ElectricalStandardsClassID], [ElectricalStandardsDivisionOrZoneID], [ElectricalStandardsGroupID])
SELECT p.[CatalogPartID], c.[ElectricalStandardsClassID], NULL, NULL
FROM [dbo].[CatalogPart] p CROSS JOIN [dbo].[ElectricalStandardsClass] c
WHERE p.[CatalogPartTypeID] >= 110
ORDER BY p.[CatalogPartID], c.[ElectricalStandardsClassID]
GO

INSERT INTO [dbo].[CatalogPartCertificationCompatibility] ([CatalogPartID], [ElectricalStandardsClassID], [ElectricalStandardsDivisionOrZoneID], [ElectricalStandardsGroupID])
SELECT p.[CatalogPartID], d.[ElectricalStandardsClassID], d.[ElectricalStandardsDivisionOrZoneID], g.[ElectricalStandardsGroupID]
FROM [dbo].[CatalogPart] p CROSS JOIN [dbo].[ElectricalStandardsDivisionOrZone] d
LEFT JOIN [dbo].[ElectricalStandardsGroup] g ON g.[ElectricalStandardsClassID] = d.[ElectricalStandardsClassID]
WHERE p.[CatalogPartTypeID] >= 110
ORDER BY p.[CatalogPartID], d.[ElectricalStandardsDivisionOrZoneID], g.[ElectricalStandardsGroupID]
GO
