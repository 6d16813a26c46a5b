/*
 * Holds the SQL text for reading the reference tables and the user-defined and default engineering
 * data, and builds the store from a connection string. The constructor saves the connection string
 * and then runs Initialize before it returns. Initialize collects the reference-data queries,
 * appends the UDE queries, and passes the combined list to LoadData in a single call. All queries
 * are fixed constant strings with no parameters, so nothing from the caller is spliced into the
 * SQL.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
	public partial class CompuTraceReferenceDataStore
	{
		/// <summary>
		/// Every query uses the NOLOCK table hint, so SQL Server reads without taking shared locks
		/// and may return rows from transactions that have not yet committed. SELECT * means the
		/// columns returned follow the current table schema, so a column added to or dropped from a
		/// table changes the shape of the result without any change here.
		/// </summary>
		private const string _aluminumTapeSelectSql = "SELECT * FROM [AluminumTape] (NOLOCK)";
		private const string _analysisTypeSelectSql = "SELECT * FROM [AnalysisType] (NOLOCK)";
		private const string _bomPackageGroupingSelectSql = "SELECT * FROM [BOMPackageGrouping] (NOLOCK)";
		private const string _cableSelectSql = "SELECT * FROM [Cable] (NOLOCK)";
		private const string _cableFamilySelectSql = "SELECT * FROM [CableFamily] (NOLOCK)";
		private const string _cableFamilyCertificationSelectSql = "SELECT * FROM [CableFamilyCertification] (NOLOCK)";
		private const string _cableFamilyCertificationCompatibilitySelectSql = "SELECT * FROM [CableFamilyCertificationCompatibility] (NOLOCK)";
		private const string _cablePartSelectSql = "SELECT * FROM [CablePart] (NOLOCK)";
		private const string _cablePartTClassCompatibilitySelectSql = "SELECT * FROM [CablePartTClassCompatibility] (NOLOCK)";
		/// <summary>
		/// Only catalog parts with IsActive = 1 are read, so a deactivated part is left out of this
		/// result.
		/// </summary>
		private const string _catalogPartSelectSql = "SELECT * FROM [CatalogPart] (NOLOCK) WHERE IsActive = 1";
		/// <summary>
		/// The join to CatalogPart keeps only compatibility rows whose part is active, matching the
		/// filter on the plain catalog part query. Because of SELECT * over two tables, the result
		/// carries the columns of both tables, including CatalogPartID twice.
		/// </summary>
		private const string _catalogPartCertificationCompatibilitySelectSql = "SELECT * FROM [CatalogPartCertificationCompatibility] (NOLOCK) a JOIN [CatalogPart] (NOLOCK) b ON a.CatalogPartID = b.CatalogPartID WHERE IsActive = 1";
		private const string _catalogPartCableFamilyCompatibilitySelectSql = "SELECT * FROM [CatalogPartCableFamilyCompatibility] (NOLOCK) a JOIN [CatalogPart] (NOLOCK) b ON a.CatalogPartID = b.CatalogPartID WHERE IsActive = 1";
		/// <summary>
		/// The rating's CatalogPartLocalControlID is matched against the CatalogPartID of the local
		/// control row, and that row is then joined to CatalogPart for the IsActive filter. A
		/// rating therefore appears only when its local control exists and the control's part is
		/// active.
		/// </summary>
		private const string _catalogPartControlMaxAmbientSwitchRatingSelectSql = "SELECT * FROM [CatalogPartControlMaxAmbientSwitchRating] (NOLOCK) c JOIN CatalogPartLocalControl a on c.CatalogPartLocalControlID = a.CatalogPartID JOIN [CatalogPart] (NOLOCK) b ON a.CatalogPartID = b.CatalogPartID WHERE IsActive = 1";
		/// <summary>
		/// The gap after JOIN is a tab character inside the string, which SQL Server treats as
		/// ordinary whitespace, so this query has the same shape as the max ambient rating query
		/// above.
		/// </summary>
		private const string _catalogPartControlSwitchRatingSelectSql = "SELECT * FROM [CatalogPartControlSwitchRating] (NOLOCK) c JOIN\tCatalogPartLocalControl a on c.CatalogPartLocalControlID = a.CatalogPartID JOIN [CatalogPart] (NOLOCK) b ON a.CatalogPartID = b.CatalogPartID WHERE IsActive = 1";
		private const string _catalogPartControlSwitchTypeSelectSql = "SELECT * FROM [CatalogPartControlSwitchType] (NOLOCK)";
		private const string _catalogPartControlTypeSelectSql = "SELECT * FROM [CatalogPartControlType] (NOLOCK)";
		private const string _catalogPartImageSelectSql = "SELECT * FROM [CatalogPartImage] (NOLOCK)";
		/// <summary>
		/// Local controls are filtered through their CatalogPart row in the same way, so a control
		/// whose part is inactive is not returned.
		/// </summary>
		private const string _catalogPartLocalControlSelectSql = "SELECT * FROM [CatalogPartLocalControl] (NOLOCK) a JOIN [CatalogPart] (NOLOCK) b ON a.CatalogPartID = b.CatalogPartID WHERE IsActive = 1";
		private const string _catalogPartLocalControlGroupSelectSql = "SELECT * FROM [CatalogPartLocalControlGroup] (NOLOCK)";
		private const string _catalogPartSensorSelectSql = "SELECT * FROM [CatalogPartSensor] (NOLOCK)";
		private const string _catalogPartSensorCompatibilitySelectSql = "SELECT * FROM [CatalogPartSensorCompatibility] (NOLOCK)";
		private const string _catalogPartTypeSelectSql = "SELECT * FROM [CatalogPartType] (NOLOCK)";
		private const string _chemicalExposureSelectSql = "SELECT * FROM [ChemicalExposure] (NOLOCK)";
		private const string _circuitBreakerTypeSelectSql = "SELECT * FROM [CircuitBreakerType] (NOLOCK)";
		private const string _circuitConfigurationSelectSql = "SELECT * FROM [CircuitConfiguration] (NOLOCK)";
		private const string _circuitEquipmentCoordinatesTypeSelectSql = "SELECT * FROM [CircuitEquipmentCoordinatesType] (NOLOCK)";
		private const string _circuitReferenceDrawingTypeSelectSql = "SELECT * FROM [CircuitReferenceDrawingType] (NOLOCK)";
		private const string _circumferentialFixingTapeSelectSql = "SELECT * FROM [CircumferentialFixingTape] (NOLOCK)";
		private const string _compatibilitySelectSql = "SELECT * FROM [Compatibility] (NOLOCK)";
		private const string _compatibilityCableSelectEntrySelectSql = "SELECT * FROM [CompatibilityCableSelectEntry] (NOLOCK)";
		private const string _compatibilityCatalogPartEntrySelectSql = "SELECT * FROM [CompatibilityCatalogPartEntry] (NOLOCK)";
		private const string _compatibilityEntrySelectSql = "SELECT * FROM [CompatibilityEntry] (NOLOCK)";
		private const string _compatibilityLocalControlGroupEntrySelectSql = "SELECT * FROM [CompatibilityLocalControlGroupEntry] (NOLOCK)";
		private const string _compatibilityTypeSelectSql = "SELECT * FROM [CompatibilityType] (NOLOCK)";
		private const string _compatibilityVoltageSelectEntrySelectSql = "SELECT * FROM [CompatibilityVoltageSelectEntry] (NOLOCK)";
		private const string _componentSelectSql = "SELECT * FROM [Component] (NOLOCK)";
		private const string _componentCatalogPartSelectSql = "SELECT * FROM [ComponentCatalogPart] (NOLOCK)";
		private const string _componentControlTypeSelectionSelectSql = "SELECT * FROM [ComponentControlTypeSelection] (NOLOCK)";
		private const string _componentFieldSelectSql = "SELECT * FROM [ComponentField] (NOLOCK)";
		private const string _componentTypeSelectSql = "SELECT * FROM [ComponentType] (NOLOCK)";
		private const string _cultureSelectSql = "SELECT * FROM [Culture] (NOLOCK)";
		private const string _defaultTagFieldSelectSql = "SELECT * FROM [DefaultTagField] (NOLOCK)";
		private const string _designControllerSelectionResultSelectSql = "SELECT * FROM [DesignControllerSelectionResult] (NOLOCK)";
		private const string _designErrorSelectSql = "SELECT * FROM [DesignError] (NOLOCK)";
		private const string _designStatusSelectSql = "SELECT * FROM [DesignStatus] (NOLOCK)";
		private const string _electricalStandardsAgencySelectSql = "SELECT * FROM [ElectricalStandardsAgency] (NOLOCK)";
		private const string _electricalStandardsClassSelectSql = "SELECT * FROM [ElectricalStandardsClass] (NOLOCK)";
		private const string _electricalStandardsClassificationTypeSelectSql = "SELECT * FROM [ElectricalStandardsClassificationType] (NOLOCK)";
		private const string _electricalStandardsDivisionOrZoneSelectSql = "SELECT * FROM [ElectricalStandardsDivisionOrZone] (NOLOCK)";
		private const string _electricalStandardsDivisionOrZoneSetSelectSql = "SELECT * FROM [ElectricalStandardsDivisionOrZoneSet] (NOLOCK)";
		private const string _electricalStandardsGroupSelectSql = "SELECT * FROM [ElectricalStandardsGroup] (NOLOCK)";
		private const string _heatSinkCableCalculationSelectSql = "SELECT * FROM [HeatSinkCableCalculation] (NOLOCK)";
		private const string _heatSinkTypeSelectSql = "SELECT * FROM [HeatSinkType] (NOLOCK)";
		private const string _installationMethodSelectSql = "SELECT * FROM [InstallationMethod] (NOLOCK)";
		private const string _insulationSizeSelectSql = "SELECT * FROM [InsulationSize] (NOLOCK)";
		private const string _logEntryTypeSelectSql = "SELECT * FROM [LogEntryType] (NOLOCK)";
		private const string _miqColdLeadLengthSelectSql = "SELECT * FROM [MIQColdLeadLength] (NOLOCK)";
		private const string _miqColdLeadSizeSelectSql = "SELECT * FROM [MIQColdLeadSize] (NOLOCK)";
		private const string _miqMethodOfProtectionSelectSql = "SELECT * FROM [MIQMethodOfProtection] (NOLOCK)";
		private const string _miqQuickDisconnectSelectSql = "SELECT * FROM [MIQQuickDisconnect] (NOLOCK)";
		private const string _miqUsageMarkingSelectSql = "SELECT * FROM [MIQUsageMarking] (NOLOCK)";
		private const string _nodeTypeSelectSql = "SELECT * FROM [NodeType] (NOLOCK)";
		private const string _reportTemplateSelectSql = "SELECT * FROM [ReportTemplate] (NOLOCK)";
		/// <summary>
		/// Besides requiring an active part, ProjectID IS NULL keeps only selectable parts that
		/// have no project attached. A row with a ProjectID value is excluded even when its part is
		/// active.
		/// </summary>
		private const string _defaultSelectableCatalogPartSelectSql = "SELECT * FROM [SelectableCatalogPart] (NOLOCK) a JOIN [CatalogPart] (NOLOCK) b ON a.CatalogPartID = b.CatalogPartID WHERE IsActive = 1 AND ProjectID IS NULL";
		private const string _standardInsulationDimensionSelectSql = "SELECT * FROM [StandardInsulationDimension] (NOLOCK)";
		private const string _standardPipeDiameterSelectSql = "SELECT * FROM [StandardPipeDiameter] (NOLOCK)";
		private const string _staticData_QCoefficientsSelectSql = "SELECT * FROM [STATICDATA_QCoefficients] (NOLOCK)";
		private const string _staticData_VCorCoefficientsSelectSql = "SELECT * FROM [STATICDATA_VCorCoefficients] (NOLOCK)";
		private const string _tclassSelectSql = "SELECT * FROM [TClass] (NOLOCK)";
		private const string _tclassCompatibilitySelectSql = "SELECT * FROM [TClassCompatibility] (NOLOCK)";
		private const string _temperatureControlTypeSelectSql = "SELECT * FROM [TemperatureControlType] (NOLOCK)";
		private const string _unitSelectSql = "SELECT * FROM [Unit] (NOLOCK)";
		private const string _userSelectSql = "SELECT * FROM [User] (NOLOCK)";
		private const string _userSettingDefaultPaperTypeSelectSql = "SELECT * FROM [UserSettingDefaultPaperType] (NOLOCK)";
		private const string _userSettingsSelectSql = "SELECT * FROM [UserSettings] (NOLOCK)";
		private const string _weatherBarrierSelectSql = "SELECT * FROM [WeatherBarrier] (NOLOCK)";

		#region UDE queries

		/// <summary>
		/// Most entity kinds in this region come as a pair of queries: one with UserDefined = 1
		/// (the ude queries) and one with UserDefined = 0 (the default queries). Together, the two
		/// queries in a pair cover every row whose flag is 0 or 1.
		/// </summary>
		private const string _udeHeatSinkSelectSql = "SELECT * FROM [HeatSink] (NOLOCK) WHERE UserDefined = 1";
		/// <summary>
		/// The owner tables are read in full, without a UserDefined filter or a join to their
		/// parent table.
		/// </summary>
		private const string _udeHeatSinkOwnerSelectSql = "SELECT * FROM [HeatSinkOwner] (NOLOCK)";
		/// <summary>
		/// Pipe property rows are split by the UserDefined flag of the heat sink they join to.
		/// Selecting heatsinkpipeproperty.* returns only the property table's columns, so the
		/// parent columns used in the join do not appear in the result.
		/// </summary>
		private const string _udeHeatSinkPipePropertySelectSql = "SELECT heatsinkpipeproperty.* FROM [HeatSinkPipeProperty] heatsinkpipeproperty (NOLOCK) JOIN [HeatSink] heatsink (NOLOCK) ON heatsink.HeatSinkID = heatsinkpipeproperty.HeatSinkID WHERE UserDefined = 1";
		private const string _defaultHeatSinkSelectSql = "SELECT * FROM [HeatSink] (NOLOCK) WHERE UserDefined = 0";
		private const string _defaultHeatSinkPipePropertySelectSql = "SELECT heatsinkpipeproperty.* FROM [HeatSinkPipeProperty] heatsinkpipeproperty (NOLOCK) JOIN [HeatSink] heatsink (NOLOCK) ON heatsink.HeatSinkID = heatsinkpipeproperty.HeatSinkID WHERE UserDefined = 0";
		private const string _udeInsulationTypeSelectSql = "SELECT * FROM [InsulationType] (NOLOCK) WHERE UserDefined = 1";
		private const string _udeInsulationTypeOwnerSelectSql = "SELECT * FROM [InsulationTypeOwner] (NOLOCK)";
		/// <summary>
		/// Insulation dimensions and k-values are split on the UserDefined flag of their insulation
		/// type, following the same pattern as the heat sink pipe properties.
		/// </summary>
		private const string _udeInsulationDimensionSelectSql = "SELECT insulationdimension.* FROM [InsulationDimension] insulationdimension (NOLOCK) JOIN [InsulationType] insulationtype (NOLOCK) ON insulationtype.InsulationTypeID = insulationdimension.InsulationTypeID WHERE UserDefined = 1";
		private const string _udeInsulationKValueSelectSql = "SELECT insulationkvalue.* FROM [InsulationKValue] insulationkvalue (NOLOCK) JOIN [InsulationType] insulationtype (NOLOCK) ON insulationtype.InsulationTypeID = insulationkvalue.InsulationTypeID WHERE UserDefined = 1";
		private const string _defaultInsulationTypeSelectSql = "SELECT * FROM [InsulationType] (NOLOCK) WHERE UserDefined = 0";
		private const string _defaultInsulationDimensionSelectSql = "SELECT insulationdimension.* FROM [InsulationDimension] insulationdimension (NOLOCK) JOIN [InsulationType] insulationtype (NOLOCK) ON insulationtype.InsulationTypeID = insulationdimension.InsulationTypeID WHERE UserDefined = 0";
		private const string _defaultInsulationKValueSelectSql = "SELECT insulationkvalue.* FROM [InsulationKValue] insulationkvalue (NOLOCK) JOIN [InsulationType] insulationtype (NOLOCK) ON insulationtype.InsulationTypeID = insulationkvalue.InsulationTypeID WHERE UserDefined = 0";
		private const string _udePipeTypeSelectSql = "SELECT * FROM [PipeType] (NOLOCK) WHERE UserDefined = 1";
		private const string _udePipeTypeOwnerSelectSql = "SELECT * FROM [PipeTypeOwner] (NOLOCK)";
		/// <summary>
		/// The UserDefined flag is qualified with the pipetype alias, so the filter is applied to
		/// the parent pipe type. Selecting pipesize.* limits the result to the pipe size columns.
		/// </summary>
		private const string _udePipeSizeSelectSql = "SELECT pipesize.* FROM [PipeSize] pipesize (NOLOCK) JOIN [PipeType] pipetype (NOLOCK) ON pipetype.PipeTypeID = pipesize.PipeTypeID WHERE pipetype.UserDefined = 1";
		private const string _defaultPipeTypeSelectSql = "SELECT * FROM [PipeType] (NOLOCK) WHERE UserDefined = 0";
		private const string _defaultPipeSizeSelectSql = "SELECT pipesize.* FROM [PipeSize] pipesize (NOLOCK) JOIN [PipeType] pipetype (NOLOCK) ON pipetype.PipeTypeID = pipesize.PipeTypeID WHERE pipetype.UserDefined = 0";
		/// <summary>
		/// Process fluids have no child table here, so the pair consists only of the user-defined
		/// and default fluid rows plus the owner table.
		/// </summary>
		private const string _udeProcessFluidSelectSql = "SELECT * FROM [ProcessFluid] (NOLOCK) WHERE UserDefined = 1";
		private const string _udeProcessFluidOwnerSelectSql = "SELECT * FROM [ProcessFluidOwner] (NOLOCK)";
		private const string _defaultProcessFluidSelectSql = "SELECT * FROM [ProcessFluid] (NOLOCK) WHERE UserDefined = 0";

		#endregion UDE queries

		#region Tag Generator queries

		/// <summary>
		/// Only active tag template labels and tag layers are read.
		/// </summary>
		private const string _tagTemplateLabelSelectSql = "SELECT * FROM [TagTemplateLabel] (NOLOCK) WHERE IsActive = 1";
		private const string _tagLayerSelectSql = "SELECT * FROM [TagLayer] (NOLOCK) WHERE IsActive = 1";

		#endregion Tag Generator queries

		#region Class Properties

		/// <summary>
		/// The connection string is get-only and is set once in the constructor, so it cannot
		/// change for the life of the store.
		/// </summary>
		public string ConnectionString { get; }

		#endregion Class Properties


		#region Fields
		/// <summary>
		/// These lookups are keyed by Guid identifiers and cover users, heat sinks, insulation,
		/// pipes and process fluids. They have no initializers, so each one stays null until it is
		/// assigned.
		/// </summary>
		private Dictionary<Guid, HeatSink> _udeHeatSinks;
		private Dictionary<Guid, User> _userDictionary;
		private Dictionary<Guid, HeatSink> _allHeatSinkDictionary;
		private Dictionary<Guid, InsulationType> _allInsulationTypeDictionary;
		private Dictionary<Guid, PipeType> _allPipeTypeDictionary;
		private Dictionary<Guid, ProcessFluid> _allProcessFluidDictionary;
		private Dictionary<Guid, HeatSinkPipeProperty> _allHeatSinkPipePropertyDictionary;
		private Dictionary<Guid, InsulationDimension> _allInsulationDimensionDictionary;
		private Dictionary<Guid, InsulationKValue> _allInsulationKValueDictionary;
		private Dictionary<Guid, PipeSize> _allPipeSizeDictionary;
		#endregion Fields

		/// <summary>
		/// All loading happens inside construction, so the store is fully built before the
		/// constructor returns. An exception thrown while loading propagates out of the constructor
		/// call instead of leaving a partly loaded store behind.
		/// </summary>
		public CompuTraceReferenceDataStore(string connectionString)
		{
			// The connection string is assigned before Initialize runs, so anything that reads
			// ConnectionString during loading sees the value the caller passed in.
			ConnectionString = connectionString;
			Initialize();
		}

		private void Initialize()
		{
			// The reference-data queries come first in the list, and the UDE queries are appended
			// after them with AddRange. The order of the combined list is therefore fixed:
			// reference data first, then UDE data.
			var dataQueries = GetReferenceDataDataQueries();
			dataQueries.AddRange(GetUdeDataQueries(null));

			// The loader is called once with the whole combined list, rather than once per group
			// of queries.
			LoadData(dataQueries);
		}
	}
}
