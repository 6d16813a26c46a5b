/*
 * Builds the set of reference-data loads for CompuTraceReferenceDataStore. Each load is a
 * DataQuery that pairs a select-statement field with a lambda and a third argument, which is
 * either a LoadChildrenFor method or null. Each lambda takes the rows returned by Read<T> for its
 * model type, maps every model through the matching CreateFromModel factory, and assigns the
 * resulting dictionary, lookup or list to one member of the store. Building the list executes none
 * of this. The store's in-memory reference state is filled only as a side effect when the lambdas
 * are later invoked.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.ObjectMapping;

namespace Galvinia.Common.DomainObjects.DataStores {
    public partial class CompuTraceReferenceDataStore {

        /// <summary>
        /// Builds a new list on every call with a collection initializer, so entries come back in
        /// exactly the order written here, which is mostly alphabetical by table. Each lambda
        /// captures this and writes to the store's members only when it is invoked, not when the
        /// list is built. Adding a reference table means adding one entry here that names its
        /// select-statement field, the target member, the CreateFromModel factory, and either a
        /// LoadChildrenFor method or null.
        /// </summary>
        private List<DataQuery> GetReferenceDataDataQueries() {

            // Every entry follows the same three-argument shape: the select-statement field, the
            // lambda that builds the collection, and a LoadChildrenFor method. Three entries pass
            // null as the third argument instead. Each lambda ends in ToDictionary, ToLookup or
            // ToList, and that call forces the lazy Select to run CreateFromModel over every row
            // as soon as the lambda runs, not later when the collection is first read.
            List<DataQuery> dataQueriesToRun = new List<DataQuery>() {
                new DataQuery(_aluminumTapeSelectSql, d =>
                    {
                        // Keyed by AluminumTapeID, the pattern most entries follow: one object per
                        // primary-key value. ToDictionary throws ArgumentException on a repeated
                        // key. Because the right-hand side is evaluated before the assignment, two
                        // rows with the same ID stop this lambda, and AluminumTapeDictionary keeps
                        // whatever it held before.
                        AluminumTapeDictionary = d.Read<AluminumTapeModel>().Select(AluminumTape.CreateFromModel).ToDictionary(o => o.AluminumTapeID);
                    },
                    LoadChildrenForAluminumTape),
                new DataQuery(_analysisTypeSelectSql, d =>
                    {
                        // When the table returns no rows, the result is an empty dictionary rather
                        // than null. TryGetValue then returns false for any AnalysisTypeID, and
                        // the indexer throws KeyNotFoundException.
                        AnalysisTypeDictionary = d.Read<AnalysisTypeModel>().Select(AnalysisType.CreateFromModel).ToDictionary(o => o.AnalysisTypeID);
                    },
                    LoadChildrenForAnalysisType),
                new DataQuery(_bomPackageGroupingSelectSql, d =>
                    {
                        // BOMPackageGrouping is kept as a List rather than keyed. Rows therefore
                        // stay in the order Read yields them, duplicates are allowed, and finding
                        // a particular grouping takes a linear scan.
                        BOMPackageGroupingList = d.Read<BOMPackageGroupingModel>().Select(BOMPackageGrouping.CreateFromModel).ToList();
                    },
                    LoadChildrenForBOMPackageGrouping),
                new DataQuery(_cableSelectSql, d =>
                    {
                        // Keyed by CableID. Replacing the member with a newly built dictionary
                        // means each run of this lambda starts from the rows just read, not from
                        // entries left by an earlier run.
                        CableDictionary = d.Read<CableModel>().Select(Cable.CreateFromModel).ToDictionary(o => o.CableID);
                    },
                    LoadChildrenForCable),
                new DataQuery(_cableFamilySelectSql, d =>
                    {
                        // Same shape as the cable entry: one CableFamily object per CableFamilyID,
                        // and a repeated ID throws before the assignment.
                        CableFamilyDictionary = d.Read<CableFamilyModel>().Select(CableFamily.CreateFromModel).ToDictionary(o => o.CableFamilyID);
                    },
                    LoadChildrenForCableFamily),
                new DataQuery(_cableFamilyCertificationSelectSql, d =>
                    {
                        CableFamilyCertificationDictionary = d.Read<CableFamilyCertificationModel>().Select(CableFamilyCertification.CreateFromModel).ToDictionary(o => o.CableFamilyCertificationID);
                    },
                    LoadChildrenForCableFamilyCertification),
                new DataQuery(_cableFamilyCertificationCompatibilitySelectSql, d =>
                    {
                        // Keyed by the row's own compatibility ID, not by the cable family or
                        // certification it relates. Any number of rows may therefore name the same
                        // family or certification without conflict.
                        CableFamilyCertificationCompatibilityDictionary = d.Read<CableFamilyCertificationCompatibilityModel>().Select(CableFamilyCertificationCompatibility.CreateFromModel).ToDictionary(o => o.CableFamilyCertificationCompatibilityID);
                    },
                    LoadChildrenForCableFamilyCertificationCompatibility),
                new DataQuery(_cablePartSelectSql, d =>
                    {
                        // Keyed by CablePartID. The following entry groups its compatibility rows
                        // by this same ID, but it builds a lookup rather than a dictionary.
                        CablePartDictionary = d.Read<CablePartModel>().Select(CablePart.CreateFromModel).ToDictionary(o => o.CablePartID);
                    },
                    LoadChildrenForCablePart),
                new DataQuery(_cablePartTClassCompatibilitySelectSql, d =>
                    {
                        // ToLookup instead of ToDictionary, so several compatibility rows may
                        // share one CablePartID without throwing. Indexing with an ID that has no
                        // rows gives an empty sequence rather than an exception. Example: rows for
                        // parts 7, 7 and 9 give lookup[7] with two items, lookup[9] with one and
                        // lookup[12] with none. This entry passes null as its third argument.
                        CablePartTClassCompatibilityLookupByCablePartID = d.Read<CablePartTClassCompatibilityModel>().Select(CablePartTClassCompatibility.CreateFromModel).ToLookup(o => o.CablePartID);
                    },
                    null),
                new DataQuery(_catalogPartSelectSql, d =>
                    {
                        // Keyed by CatalogPartID. Several later entries (local control, sensor,
                        // the catalog-part compatibility entries and the voltage-select entries)
                        // use CatalogPartID as their key too, so each of those tables can hold at
                        // most one row per catalog part.
                        CatalogPartDictionary = d.Read<CatalogPartModel>().Select(CatalogPart.CreateFromModel).ToDictionary(o => o.CatalogPartID);
                    },
                    LoadChildrenForCatalogPart),
                new DataQuery(_catalogPartCertificationCompatibilitySelectSql, d =>
                    {
                        // Keyed by its own ID, so a catalog part may appear in any number of these
                        // rows. Contrast the entries below that are keyed directly by
                        // CatalogPartID.
                        CatalogPartCertificationCompatibilityDictionary = d.Read<CatalogPartCertificationCompatibilityModel>().Select(CatalogPartCertificationCompatibility.CreateFromModel).ToDictionary(o => o.CatalogPartCertificationCompatibilityID);
                    },
                    LoadChildrenForCatalogPartCertificationCompatibility),
                new DataQuery(_catalogPartCableFamilyCompatibilitySelectSql, d =>
                    {
                        CatalogPartCableFamilyCompatibilityDictionary = d.Read<CatalogPartCableFamilyCompatibilityModel>().Select(CatalogPartCableFamilyCompatibility.CreateFromModel).ToDictionary(o => o.CatalogPartCableFamilyCompatibilityID);
                    },
                    LoadChildrenForCatalogPartCableFamilyCompatibility),
                new DataQuery(_catalogPartControlMaxAmbientSwitchRatingSelectSql, d =>
                    {
                        // Same per-ID pattern. The ambient switch ratings and the plain switch
                        // ratings in the next entry are separate tables with separate dictionaries
                        // and separate loaders.
                        CatalogPartControlMaxAmbientSwitchRatingDictionary = d.Read<CatalogPartControlMaxAmbientSwitchRatingModel>().Select(CatalogPartControlMaxAmbientSwitchRating.CreateFromModel).ToDictionary(o => o.CatalogPartControlMaxAmbientSwitchRatingID);
                    },
                    LoadChildrenForCatalogPartControlMaxAmbientSwitchRating),
                new DataQuery(_catalogPartControlSwitchRatingSelectSql, d =>
                    {
                        CatalogPartControlSwitchRatingDictionary = d.Read<CatalogPartControlSwitchRatingModel>().Select(CatalogPartControlSwitchRating.CreateFromModel).ToDictionary(o => o.CatalogPartControlSwitchRatingID);
                    },
                    LoadChildrenForCatalogPartControlSwitchRating),
                new DataQuery(_catalogPartControlSwitchTypeSelectSql, d =>
                    {
                        CatalogPartControlSwitchTypeDictionary = d.Read<CatalogPartControlSwitchTypeModel>().Select(CatalogPartControlSwitchType.CreateFromModel).ToDictionary(o => o.CatalogPartControlSwitchTypeID);
                    },
                    LoadChildrenForCatalogPartControlSwitchType),
                new DataQuery(_catalogPartControlTypeSelectSql, d =>
                    {
                        // Keyed by CatalogPartControlTypeID. A duplicate ID throws and leaves the
                        // previous dictionary in place, like every other ToDictionary entry here.
                        CatalogPartControlTypeDictionary = d.Read<CatalogPartControlTypeModel>().Select(CatalogPartControlType.CreateFromModel).ToDictionary(o => o.CatalogPartControlTypeID);
                    },
                    LoadChildrenForCatalogPartControlType),
                new DataQuery(_catalogPartImageSelectSql, d =>
                    {
                        // Images are keyed by CatalogPartImageID rather than by part, so one
                        // catalog part may have several image rows.
                        CatalogPartImageDictionary = d.Read<CatalogPartImageModel>().Select(CatalogPartImage.CreateFromModel).ToDictionary(o => o.CatalogPartImageID);
                    },
                    LoadChildrenForCatalogPartImage),
                new DataQuery(_catalogPartLocalControlSelectSql, d =>
                    {
                        // Keyed by CatalogPartID rather than a local-control ID, as the
                        // ByCatalogPartID suffix records. Each catalog part may have at most one
                        // local-control row; a second row for the same part makes ToDictionary
                        // throw before the assignment.
                        CatalogPartLocalControlDictionaryByCatalogPartID = d.Read<CatalogPartLocalControlModel>().Select(CatalogPartLocalControl.CreateFromModel).ToDictionary(o => o.CatalogPartID);
                    },
                    LoadChildrenForCatalogPartLocalControl),
                new DataQuery(_catalogPartLocalControlGroupSelectSql, d =>
                    {
                        // Groups are keyed by their own ID. The compatibility local-control-group
                        // entries further down use this same group ID as their key.
                        CatalogPartLocalControlGroupDictionary = d.Read<CatalogPartLocalControlGroupModel>().Select(CatalogPartLocalControlGroup.CreateFromModel).ToDictionary(o => o.CatalogPartLocalControlGroupID);
                    },
                    LoadChildrenForCatalogPartLocalControlGroup),
                new DataQuery(_catalogPartSensorSelectSql, d =>
                    {
                        // Same rule as the local-control entry: at most one sensor row per
                        // CatalogPartID, and a second row for a part throws.
                        CatalogPartSensorDictionaryByCatalogPartID = d.Read<CatalogPartSensorModel>().Select(CatalogPartSensor.CreateFromModel).ToDictionary(o => o.CatalogPartID);
                    },
                    LoadChildrenForCatalogPartSensor),
                new DataQuery(_catalogPartSensorCompatibilitySelectSql, d =>
                    {
                        // Sensor compatibilities are keyed by their own ID, so unlike the sensor
                        // rows above, several may refer to the same part.
                        CatalogPartSensorCompatibilityDictionary = d.Read<CatalogPartSensorCompatibilityModel>().Select(CatalogPartSensorCompatibility.CreateFromModel).ToDictionary(o => o.CatalogPartSensorCompatibilityID);
                    },
                    LoadChildrenForCatalogPartSensorCompatibility),
                new DataQuery(_catalogPartTypeSelectSql, d =>
                    {
                        CatalogPartTypeDictionary = d.Read<CatalogPartTypeModel>().Select(CatalogPartType.CreateFromModel).ToDictionary(o => o.CatalogPartTypeID);
                    },
                    LoadChildrenForCatalogPartType),
                new DataQuery(_chemicalExposureSelectSql, d =>
                    {
                        // Keyed by ChemicalExposureID, following the common primary-key pattern.
                        ChemicalExposureDictionary = d.Read<ChemicalExposureModel>().Select(ChemicalExposure.CreateFromModel).ToDictionary(o => o.ChemicalExposureID);
                    },
                    LoadChildrenForChemicalExposure),
                new DataQuery(_circuitBreakerTypeSelectSql, d =>
                    {
                        CircuitBreakerTypeDictionary = d.Read<CircuitBreakerTypeModel>().Select(CircuitBreakerType.CreateFromModel).ToDictionary(o => o.CircuitBreakerTypeID);
                    },
                    LoadChildrenForCircuitBreakerType),
                new DataQuery(_circuitConfigurationSelectSql, d =>
                    {
                        // Keyed by CircuitConfigurationID, following the common primary-key
                        // pattern.
                        CircuitConfigurationDictionary = d.Read<CircuitConfigurationModel>().Select(CircuitConfiguration.CreateFromModel).ToDictionary(o => o.CircuitConfigurationID);
                    },
                    LoadChildrenForCircuitConfiguration),
                new DataQuery(_circuitEquipmentCoordinatesTypeSelectSql, d =>
                    {
                        CircuitEquipmentCoordinatesTypeDictionary = d.Read<CircuitEquipmentCoordinatesTypeModel>().Select(CircuitEquipmentCoordinatesType.CreateFromModel).ToDictionary(o => o.CircuitEquipmentCoordinatesTypeID);
                    },
                    LoadChildrenForCircuitEquipmentCoordinatesType),
                new DataQuery(_circuitReferenceDrawingTypeSelectSql, d =>
                    {
                        CircuitReferenceDrawingTypeDictionary = d.Read<CircuitReferenceDrawingTypeModel>().Select(CircuitReferenceDrawingType.CreateFromModel).ToDictionary(o => o.CircuitReferenceDrawingTypeID);
                    },
                    LoadChildrenForCircuitReferenceDrawingType),
                new DataQuery(_circumferentialFixingTapeSelectSql, d =>
                    {
                        // Keyed by CircumferentialFixingTapeID, following the common primary-key
                        // pattern.
                        CircumferentialFixingTapeDictionary = d.Read<CircumferentialFixingTapeModel>().Select(CircumferentialFixingTape.CreateFromModel).ToDictionary(o => o.CircumferentialFixingTapeID);
                    },
                    LoadChildrenForCircumferentialFixingTape),
                new DataQuery(_compatibilitySelectSql, d =>
                    {
                        // Compatibility is the one entry whose lambda fills two members. The
                        // dictionary must be assigned first because the next statement reads its
                        // Values.
                        CompatibilityDictionary = d.Read<CompatibilityModel>().Select(Compatibility.CreateFromModel).ToDictionary(o => o.CompatibilityID);
                        // Derived index over the compatibilities just loaded, grouped by
                        // ElectricalStandardsAgencyID. Example: compatibilities with agency IDs 1,
                        // 1 and 2 give lookup[1] with two items, lookup[2] with one and lookup[5]
                        // with none. Both members are rebuilt in the same run, so they always
                        // describe the same set of rows. Moving this line above the dictionary
                        // assignment would group the previous run's compatibilities instead.
                        CompatibilityLookupByAgencyId = CompatibilityDictionary.Values.ToLookup(o => o.ElectricalStandardsAgencyID);
                    },
                    LoadChildrenForCompatibility),
                new DataQuery(_compatibilityCableSelectEntrySelectSql, d =>
                    {
                        // Keyed by CompatibilityCableSelectEntryID. A cable-select entry gets its
                        // own loader, unlike the voltage-select and catalog-part entries below,
                        // which pass null.
                        CompatibilityCableSelectEntryDictionary = d.Read<CompatibilityCableSelectEntryModel>().Select(CompatibilityCableSelectEntry.CreateFromModel).ToDictionary(o => o.CompatibilityCableSelectEntryID);
                    },
                    LoadChildrenForCompatibilityCableSelectEntry),
                new DataQuery(_compatibilityCatalogPartEntrySelectSql, d =>
                    {
                        // Reads CompatibilityCatalogPartEntry directly, with no model type and no
                        // CreateFromModel mapping, unlike the other entries. Keyed by
                        // CatalogPartID, so each part may appear only once in this result set.
                        // These plain records have no links of their own (the catalog parts read
                        // their entry IDs from here), so this table gets no child-linking step.
                        CompatibilityCatalogPartEntryDictionaryByCatalogPartID = d.Read<CompatibilityCatalogPartEntry>().ToDictionary(po => po.CatalogPartID);
                    },
                    null),
                new DataQuery(_compatibilityEntrySelectSql, d =>
                    {
                        // Keyed by CompatibilityEntryID, following the common primary-key pattern.
                        CompatibilityEntryDictionary = d.Read<CompatibilityEntryModel>().Select(CompatibilityEntry.CreateFromModel).ToDictionary(o => o.CompatibilityEntryID);
                    },
                    LoadChildrenForCompatibilityEntry),
                new DataQuery(_compatibilityLocalControlGroupEntrySelectSql, d =>
                    {
                        // Keyed by CatalogPartLocalControlGroupID even though the member name does
                        // not say so. There is at most one entry per local-control group, and the
                        // dictionary must be read by group ID.
                        CompatibilityLocalControlGroupEntryDictionary = d.Read<CompatibilityLocalControlGroupEntryModel>().Select(CompatibilityLocalControlGroupEntry.CreateFromModel).ToDictionary(o => o.CatalogPartLocalControlGroupID);
                    },
                    LoadChildrenForCompatibilityLocalControlGroupEntry),
                new DataQuery(_compatibilityTypeSelectSql, d =>
                    {
                        // Keyed by CompatibilityTypeID, following the common primary-key pattern.
                        CompatibilityTypeDictionary = d.Read<CompatibilityTypeModel>().Select(CompatibilityType.CreateFromModel).ToDictionary(o => o.CompatibilityTypeID);
                    },
                    LoadChildrenForCompatibilityType),
                new DataQuery(_compatibilityVoltageSelectEntrySelectSql, d =>
                    {
                        // Keyed by CatalogPartID, so there is at most one voltage-select entry per
                        // catalog part. Like the cable-part compatibility lookup and the
                        // catalog-part compatibility entries, this entry passes null rather than a
                        // LoadChildrenFor method.
                        CompatibilityVoltageSelectEntryDictionaryByCatalogPartID = d.Read<CompatibilityVoltageSelectEntryModel>().Select(CompatibilityVoltageSelectEntry.CreateFromModel).ToDictionary(o => o.CatalogPartID);
                    },
                    null),
                new DataQuery(_componentSelectSql, d =>
                    {
                        // Components and the four component-related tables after them each get
                        // their own dictionary and loader. Any links between them are set by those
                        // loaders, not here.
                        ComponentDictionary = d.Read<ComponentModel>().Select(Component.CreateFromModel).ToDictionary(o => o.ComponentID);
                    },
                    LoadChildrenForComponent),
                new DataQuery(_componentCatalogPartSelectSql, d =>
                    {
                        ComponentCatalogPartDictionary = d.Read<ComponentCatalogPartModel>().Select(ComponentCatalogPart.CreateFromModel).ToDictionary(o => o.ComponentCatalogPartID);
                    },
                    LoadChildrenForComponentCatalogPart),
                new DataQuery(_componentControlTypeSelectionSelectSql, d =>
                    {
                        ComponentControlTypeSelectionDictionary = d.Read<ComponentControlTypeSelectionModel>().Select(ComponentControlTypeSelection.CreateFromModel).ToDictionary(o => o.ComponentControlTypeSelectionID);
                    },
                    LoadChildrenForComponentControlTypeSelection),
                new DataQuery(_componentFieldSelectSql, d =>
                    {
                        ComponentFieldDictionary = d.Read<ComponentFieldModel>().Select(ComponentField.CreateFromModel).ToDictionary(o => o.ComponentFieldID);
                    },
                    LoadChildrenForComponentField),
                new DataQuery(_componentTypeSelectSql, d =>
                    {
                        ComponentTypeDictionary = d.Read<ComponentTypeModel>().Select(ComponentType.CreateFromModel).ToDictionary(o => o.ComponentTypeID);
                    },
                    LoadChildrenForComponentType),
                new DataQuery(_cultureSelectSql, d =>
                    {
                        // Keyed by CultureID, following the common primary-key pattern.
                        CultureDictionary = d.Read<CultureModel>().Select(Culture.CreateFromModel).ToDictionary(o => o.CultureID);
                    },
                    LoadChildrenForCulture),
                new DataQuery(_defaultTagFieldSelectSql, d =>
                    {
                        DefaultTagFieldDictionary = d.Read<DefaultTagFieldModel>().Select(DefaultTagField.CreateFromModel).ToDictionary(o => o.DefaultTagFieldID);
                    },
                    LoadChildrenForDefaultTagField),
                new DataQuery(_designControllerSelectionResultSelectSql, d =>
                    {
                        DesignControllerSelectionResultDictionary = d.Read<DesignControllerSelectionResultModel>().Select(DesignControllerSelectionResult.CreateFromModel).ToDictionary(o => o.DesignControllerSelectionResultID);
                    },
                    LoadChildrenForDesignControllerSelectionResult),
                new DataQuery(_designErrorSelectSql, d =>
                    {
                        // Keyed by DesignErrorID, following the common primary-key pattern.
                        DesignErrorDictionary = d.Read<DesignErrorModel>().Select(DesignError.CreateFromModel).ToDictionary(o => o.DesignErrorID);
                    },
                    LoadChildrenForDesignError),
                new DataQuery(_designStatusSelectSql, d =>
                    {
                        DesignStatusDictionary = d.Read<DesignStatusModel>().Select(DesignStatus.CreateFromModel).ToDictionary(o => o.DesignStatusID);
                    },
                    LoadChildrenForDesignStatus),
                new DataQuery(_electricalStandardsAgencySelectSql, d =>
                    {
                        // Keyed by ElectricalStandardsAgencyID, the same key that
                        // CompatibilityLookupByAgencyId groups by. The two are filled by separate
                        // entries, and this code does not cross-check them.
                        ElectricalStandardsAgencyDictionary = d.Read<ElectricalStandardsAgencyModel>().Select(ElectricalStandardsAgency.CreateFromModel).ToDictionary(o => o.ElectricalStandardsAgencyID);
                    },
                    LoadChildrenForElectricalStandardsAgency),
                new DataQuery(_electricalStandardsClassSelectSql, d =>
                    {
                        ElectricalStandardsClassDictionary = d.Read<ElectricalStandardsClassModel>().Select(ElectricalStandardsClass.CreateFromModel).ToDictionary(o => o.ElectricalStandardsClassID);
                    },
                    LoadChildrenForElectricalStandardsClass),
                new DataQuery(_electricalStandardsClassificationTypeSelectSql, d =>
                    {
                        ElectricalStandardsClassificationTypeDictionary = d.Read<ElectricalStandardsClassificationTypeModel>().Select(ElectricalStandardsClassificationType.CreateFromModel).ToDictionary(o => o.ElectricalStandardsClassificationTypeID);
                    },
                    LoadChildrenForElectricalStandardsClassificationType),
                new DataQuery(_electricalStandardsDivisionOrZoneSelectSql, d =>
                    {
                        // Divisions or zones and their sets are separate tables, each keyed by its
                        // own ID.
                        ElectricalStandardsDivisionOrZoneDictionary = d.Read<ElectricalStandardsDivisionOrZoneModel>().Select(ElectricalStandardsDivisionOrZone.CreateFromModel).ToDictionary(o => o.ElectricalStandardsDivisionOrZoneID);
                    },
                    LoadChildrenForElectricalStandardsDivisionOrZone),
                new DataQuery(_electricalStandardsDivisionOrZoneSetSelectSql, d =>
                    {
                        ElectricalStandardsDivisionOrZoneSetDictionary = d.Read<ElectricalStandardsDivisionOrZoneSetModel>().Select(ElectricalStandardsDivisionOrZoneSet.CreateFromModel).ToDictionary(o => o.ElectricalStandardsDivisionOrZoneSetID);
                    },
                    LoadChildrenForElectricalStandardsDivisionOrZoneSet),
                new DataQuery(_electricalStandardsGroupSelectSql, d =>
                    {
                        ElectricalStandardsGroupDictionary = d.Read<ElectricalStandardsGroupModel>().Select(ElectricalStandardsGroup.CreateFromModel).ToDictionary(o => o.ElectricalStandardsGroupID);
                    },
                    LoadChildrenForElectricalStandardsGroup),
                new DataQuery(_defaultHeatSinkSelectSql, d =>
                    {
                        // The member carries a Default prefix, but the model, the factory and the
                        // loader do not: HeatSinkModel, HeatSink.CreateFromModel and
                        // LoadChildrenForHeatSink. The same naming applies to the pipe-property,
                        // insulation, pipe-type, pipe-size and process-fluid entries below. To
                        // find where these objects are stored, search for the Default-prefixed
                        // member.
                        DefaultHeatSinkDictionary = d.Read<HeatSinkModel>().Select(HeatSink.CreateFromModel).ToDictionary(o => o.HeatSinkID);
                    },
                    LoadChildrenForHeatSink),
                new DataQuery(_defaultHeatSinkPipePropertySelectSql, d =>
                    {
                        DefaultHeatSinkPipePropertyDictionary = d.Read<HeatSinkPipePropertyModel>().Select(HeatSinkPipeProperty.CreateFromModel).ToDictionary(o => o.HeatSinkPipePropertyID);
                    },
                    LoadChildrenForHeatSinkPipeProperty),
                new DataQuery(_heatSinkCableCalculationSelectSql, d =>
                    {
                        // Keyed by HeatSinkCableCalculationID and not prefixed with Default,
                        // unlike the heat-sink entries around it.
                        HeatSinkCableCalculationDictionary = d.Read<HeatSinkCableCalculationModel>().Select(HeatSinkCableCalculation.CreateFromModel).ToDictionary(o => o.HeatSinkCableCalculationID);
                    },
                    LoadChildrenForHeatSinkCableCalculation),
                new DataQuery(_heatSinkTypeSelectSql, d =>
                    {
                        HeatSinkTypeDictionary = d.Read<HeatSinkTypeModel>().Select(HeatSinkType.CreateFromModel).ToDictionary(o => o.HeatSinkTypeID);
                    },
                    LoadChildrenForHeatSinkType),
                new DataQuery(_installationMethodSelectSql, d =>
                    {
                        InstallationMethodDictionary = d.Read<InstallationMethodModel>().Select(InstallationMethod.CreateFromModel).ToDictionary(o => o.InstallationMethodID);
                    },
                    LoadChildrenForInstallationMethod),
                new DataQuery(_defaultInsulationTypeSelectSql, d =>
                    {
                        // The three Default insulation entries (type, dimension, K value) each map
                        // to the unprefixed model and factory of the same name.
                        DefaultInsulationTypeDictionary = d.Read<InsulationTypeModel>().Select(InsulationType.CreateFromModel).ToDictionary(o => o.InsulationTypeID);
                    },
                    LoadChildrenForInsulationType),
                new DataQuery(_defaultInsulationDimensionSelectSql, d =>
                    {
                        DefaultInsulationDimensionDictionary = d.Read<InsulationDimensionModel>().Select(InsulationDimension.CreateFromModel).ToDictionary(o => o.InsulationDimensionID);
                    },
                    LoadChildrenForInsulationDimension),
                new DataQuery(_defaultInsulationKValueSelectSql, d =>
                    {
                        DefaultInsulationKValueDictionary = d.Read<InsulationKValueModel>().Select(InsulationKValue.CreateFromModel).ToDictionary(o => o.InsulationKValueID);
                    },
                    LoadChildrenForInsulationKValue),
                new DataQuery(_insulationSizeSelectSql, d =>
                    {
                        // InsulationSize has no Default prefix and sits apart from the three
                        // Default insulation entries above it.
                        InsulationSizeDictionary = d.Read<InsulationSizeModel>().Select(InsulationSize.CreateFromModel).ToDictionary(o => o.InsulationSizeID);
                    },
                    LoadChildrenForInsulationSize),
                new DataQuery(_logEntryTypeSelectSql, d =>
                    {
                        LogEntryTypeDictionary = d.Read<LogEntryTypeModel>().Select(LogEntryType.CreateFromModel).ToDictionary(o => o.LogEntryTypeID);
                    },
                    LoadChildrenForLogEntryType),
                new DataQuery(_miqColdLeadLengthSelectSql, d =>
                    {
                        // The MIQ tables here and in the following four entries each get a
                        // dictionary keyed by their own ID and a matching loader.
                        MIQColdLeadLengthDictionary = d.Read<MIQColdLeadLengthModel>().Select(MIQColdLeadLength.CreateFromModel).ToDictionary(o => o.MIQColdLeadLengthID);
                    },
                    LoadChildrenForMIQColdLeadLength),
                new DataQuery(_miqColdLeadSizeSelectSql, d =>
                    {
                        MIQColdLeadSizeDictionary = d.Read<MIQColdLeadSizeModel>().Select(MIQColdLeadSize.CreateFromModel).ToDictionary(o => o.MIQColdLeadSizeID);
                    },
                    LoadChildrenForMIQColdLeadSize),
                new DataQuery(_miqMethodOfProtectionSelectSql, d =>
                    {
                        MIQMethodOfProtectionDictionary = d.Read<MIQMethodOfProtectionModel>().Select(MIQMethodOfProtection.CreateFromModel).ToDictionary(o => o.MIQMethodOfProtectionID);
                    },
                    LoadChildrenForMIQMethodOfProtection),
                new DataQuery(_miqQuickDisconnectSelectSql, d =>
                    {
                        MIQQuickDisconnectDictionary = d.Read<MIQQuickDisconnectModel>().Select(MIQQuickDisconnect.CreateFromModel).ToDictionary(o => o.MIQQuickDisconnectID);
                    },
                    LoadChildrenForMIQQuickDisconnect),
                new DataQuery(_miqUsageMarkingSelectSql, d =>
                    {
                        MIQUsageMarkingDictionary = d.Read<MIQUsageMarkingModel>().Select(MIQUsageMarking.CreateFromModel).ToDictionary(o => o.MIQUsageMarkingID);
                    },
                    LoadChildrenForMIQUsageMarking),
                new DataQuery(_nodeTypeSelectSql, d =>
                    {
                        NodeTypeDictionary = d.Read<NodeTypeModel>().Select(NodeType.CreateFromModel).ToDictionary(o => o.NodeTypeID);
                    },
                    LoadChildrenForNodeType),
                new DataQuery(_defaultPipeTypeSelectSql, d =>
                    {
                        // Pipe types and pipe sizes follow the Default naming split: a
                        // Default-prefixed member but an unprefixed model, factory and loader.
                        DefaultPipeTypeDictionary = d.Read<PipeTypeModel>().Select(PipeType.CreateFromModel).ToDictionary(o => o.PipeTypeID);
                    },
                    LoadChildrenForPipeType),
                new DataQuery(_defaultPipeSizeSelectSql, d =>
                    {
                        DefaultPipeSizeDictionary = d.Read<PipeSizeModel>().Select(PipeSize.CreateFromModel).ToDictionary(o => o.PipeSizeID);
                    },
                    LoadChildrenForPipeSize),
                new DataQuery(_defaultProcessFluidSelectSql, d =>
                    {
                        DefaultProcessFluidDictionary = d.Read<ProcessFluidModel>().Select(ProcessFluid.CreateFromModel).ToDictionary(o => o.ProcessFluidID);
                    },
                    LoadChildrenForProcessFluid),
                new DataQuery(_reportTemplateSelectSql, d =>
                    {
                        // Keyed by TemplateID, as the ByTemplateID suffix says, rather than by a
                        // ReportTemplateID. A repeated TemplateID throws.
                        ReportTemplateDictionaryByTemplateID = d.Read<ReportTemplateModel>().Select(ReportTemplate.CreateFromModel).ToDictionary(o => o.TemplateID);
                    },
                    LoadChildrenForReportTemplate),
                new DataQuery(_defaultSelectableCatalogPartSelectSql, d =>
                    {
                        // Unlike the other Default entries, the loader here carries the prefix too
                        // (LoadChildrenForDefaultSelectableCatalogPart), while the model and
                        // factory use SelectableCatalogPart.
                        DefaultSelectableCatalogPartDictionary = d.Read<SelectableCatalogPartModel>().Select(SelectableCatalogPart.CreateFromModel).ToDictionary(o => o.SelectableCatalogPartID);
                    },
                    LoadChildrenForDefaultSelectableCatalogPart),
                new DataQuery(_standardInsulationDimensionSelectSql, d =>
                    {
                        StandardInsulationDimensionDictionary = d.Read<StandardInsulationDimensionModel>().Select(StandardInsulationDimension.CreateFromModel).ToDictionary(o => o.StandardInsulationDimensionID);
                    },
                    LoadChildrenForStandardInsulationDimension),
                new DataQuery(_standardPipeDiameterSelectSql, d =>
                    {
                        // Keyed by StandardPipeDiameterID, separate from the Default pipe-size
                        // dictionary above.
                        StandardPipeDiameterDictionary = d.Read<StandardPipeDiameterModel>().Select(StandardPipeDiameter.CreateFromModel).ToDictionary(o => o.StandardPipeDiameterID);
                    },
                    LoadChildrenForStandardPipeDiameter),
                new DataQuery(_staticData_QCoefficientsSelectSql, d =>
                    {
                        // The STATICDATA_QCoefficientsModel rows are mapped through the _CT
                        // factory into a List, not a dictionary. Order follows Read, duplicate
                        // rows are kept, and no key is required.
                        STATICDATA_QCoefficientsList = d.Read<STATICDATA_QCoefficientsModel>().Select(STATICDATA_QCoefficient_CT.CreateFromModel).ToList();
                    },
                    LoadChildrenForSTATICDATA_QCoefficients),
                new DataQuery(_staticData_VCorCoefficientsSelectSql, d =>
                    {
                        // Like the Q coefficients, the VCor coefficients are kept as an unkeyed
                        // List in read order.
                        STATICDATA_VCorCoefficientsList = d.Read<STATICDATA_VCorCoefficientsModel>().Select(STATICDATA_VCorCoefficient_CT.CreateFromModel).ToList();
                    },
                    LoadChildrenForSTATICDATA_VCorCoefficients),
                new DataQuery(_tclassSelectSql, d =>
                    {
                        TClassDictionary = d.Read<TClassModel>().Select(TClass.CreateFromModel).ToDictionary(o => o.TClassID);
                    },
                    LoadChildrenForTClass),
                new DataQuery(_tclassCompatibilitySelectSql, d =>
                    {
                        // TClass compatibilities are keyed by their own ID, separate from the
                        // per-cable-part TClass lookup built earlier.
                        TClassCompatibilityDictionary = d.Read<TClassCompatibilityModel>().Select(TClassCompatibility.CreateFromModel).ToDictionary(o => o.TClassCompatibilityID);
                    },
                    LoadChildrenForTClassCompatibility),
                new DataQuery(_temperatureControlTypeSelectSql, d =>
                    {
                        TemperatureControlTypeDictionary = d.Read<TemperatureControlTypeModel>().Select(TemperatureControlType.CreateFromModel).ToDictionary(o => o.TemperatureControlTypeID);
                    },
                    LoadChildrenForTemperatureControlType),
                new DataQuery(_unitSelectSql, d =>
                    {
                        UnitDictionary = d.Read<UnitModel>().Select(Unit.CreateFromModel).ToDictionary(o => o.UnitID);
                    },
                    LoadChildrenForUnit),
                new DataQuery(_userSelectSql, d =>
                    {
                        // This is the only entry whose target is an underscore-prefixed field
                        // rather than a capitalized member. Users are keyed by UserID.
                        _userDictionary = d.Read<UserModel>().Select(User.CreateFromModel).ToDictionary(o => o.UserID);
                    },
                    LoadChildrenForUser),
                new DataQuery(_userSettingDefaultPaperTypeSelectSql, d =>
                    {
                        UserSettingDefaultPaperTypeDictionary = d.Read<UserSettingDefaultPaperTypeModel>().Select(UserSettingDefaultPaperType.CreateFromModel).ToDictionary(o => o.UserSettingDefaultPaperTypeID);
                    },
                    LoadChildrenForUserSettingDefaultPaperType),
                new DataQuery(_userSettingsSelectSql, d =>
                    {
                        // The model is UserSettingsModel, the factory is
                        // UserSetting.CreateFromModel (singular), and the key is UserSettingsID;
                        // the loader keeps the plural name.
                        UserSettingsDictionary = d.Read<UserSettingsModel>().Select(UserSetting.CreateFromModel).ToDictionary(o => o.UserSettingsID);
                    },
                    LoadChildrenForUserSettings),
                new DataQuery(_weatherBarrierSelectSql, d =>
                    {
                        WeatherBarrierDictionary = d.Read<WeatherBarrierModel>().Select(WeatherBarrier.CreateFromModel).ToDictionary(o => o.WeatherBarrierID);
                    },
                    LoadChildrenForWeatherBarrier),
                new DataQuery(_tagTemplateLabelSelectSql, d =>
                    {
                        // TagTemplateLabel and TagLayer come after WeatherBarrier, out of
                        // alphabetical order, and the list keeps them in that order.
                        TagTemplateLabelDictionary = d.Read<TagTemplateLabelModel>().Select(TagTemplateLabel.CreateFromModel).ToDictionary(o => o.TagTemplateLabelID);
                    },
                    LoadChildrenForTagTemplateLabel),
                new DataQuery(_tagLayerSelectSql, d =>
                    {
                        // This is the last entry. It is keyed by TagLayerID and closes the
                        // initializer.
                        TagLayerDictionary = d.Read<TagLayerModel>().Select(TagLayer.CreateFromModel).ToDictionary(o => o.TagLayerID);
                    },
                    LoadChildrenForTagLayer)
            };

            // Hands the caller the list itself. Because a new list is built per call, changing it
            // does not affect later calls. Invoking its lambdas again replaces every member
            // assigned above.
            return dataQueriesToRun;
        }
    }
}
