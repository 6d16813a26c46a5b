/*
 * Holds the CompuTrace reference tables in memory as read-only dictionaries, lists and lookups.
 * Most are keyed by integer ID, while the heat sink tables are keyed by Guid. Heat sinks and their
 * pipe properties come from two sources, a default set and a user-defined (Ude) set. Merged
 * properties join the two on first read and cache the result. GetUdeDataQueries builds the
 * DataQuery objects that reload user-defined heat sinks, insulation types, pipe types and process
 * fluids, and nulls the matching merged caches so the next read rebuilds them. Each query callback
 * replaces a whole Ude dictionary with freshly converted rows rather than editing it in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using _BOMPackageGroupingModel = Galvinia.Common.DomainObjects.DataModels.Reference.BOMPackageGroupingModel;
using Galvinia.Common.DomainObjects.DataObjects;

using static Galvinia.Common.DomainObjects.DataObjects.AluminumTape;
using static Galvinia.Common.DomainObjects.DataObjects.AnalysisType;
using static Galvinia.Common.DomainObjects.DataObjects.BOMPackageGrouping;
using static Galvinia.Common.DomainObjects.DataObjects.Cable;
using static Galvinia.Common.DomainObjects.DataObjects.CableFamily;
using static Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertification;
using static Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertificationCompatibility;
using static Galvinia.Common.DomainObjects.DataObjects.CablePart;
using static Galvinia.Common.DomainObjects.DataObjects.CablePartTClassCompatibility;
using static Galvinia.Common.DomainObjects.DataObjects.CatalogPart;
using static Galvinia.Common.DomainObjects.DataObjects.CatalogPartCertificationCompatibility;
using static Galvinia.Common.DomainObjects.DataObjects.CatalogPartCableFamilyCompatibility;
using static Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlMaxAmbientSwitchRating;
using static Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlSwitchRating;
using static Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlSwitchType;
using static Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlType;
using static Galvinia.Common.DomainObjects.DataObjects.CatalogPartImage;
using static Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControl;
using static Galvinia.Common.DomainObjects.DataObjects.CatalogPartLocalControlGroup;
using static Galvinia.Common.DomainObjects.DataObjects.CatalogPartSensor;
using static Galvinia.Common.DomainObjects.DataObjects.CatalogPartSensorCompatibility;
using static Galvinia.Common.DomainObjects.DataObjects.CatalogPartType;
using static Galvinia.Common.DomainObjects.DataObjects.ChemicalExposure;
using static Galvinia.Common.DomainObjects.DataObjects.CircuitBreakerType;
using static Galvinia.Common.DomainObjects.DataObjects.CircuitConfiguration;
using static Galvinia.Common.DomainObjects.DataObjects.CircuitEquipmentCoordinatesType;
using static Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawingType;
using static Galvinia.Common.DomainObjects.DataObjects.CircumferentialFixingTape;
using static Galvinia.Common.DomainObjects.DataObjects.Compatibility;
using static Galvinia.Common.DomainObjects.DataObjects.CompatibilityCableSelectEntry;
using static Galvinia.Common.DomainObjects.DataObjects.CompatibilityCatalogPartEntry;
using static Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntry;
using static Galvinia.Common.DomainObjects.DataObjects.CompatibilityLocalControlGroupEntry;
using static Galvinia.Common.DomainObjects.DataObjects.CompatibilityType;
using static Galvinia.Common.DomainObjects.DataObjects.CompatibilityVoltageSelectEntry;
using static Galvinia.Common.DomainObjects.DataObjects.Component;
using static Galvinia.Common.DomainObjects.DataObjects.ComponentCatalogPart;
using static Galvinia.Common.DomainObjects.DataObjects.ComponentControlTypeSelection;
using static Galvinia.Common.DomainObjects.DataObjects.ComponentField;
using static Galvinia.Common.DomainObjects.DataObjects.ComponentType;
using static Galvinia.Common.DomainObjects.DataObjects.Culture;
using static Galvinia.Common.DomainObjects.DataObjects.DefaultTagField;
using static Galvinia.Common.DomainObjects.DataObjects.TagTemplateLabel;
using static Galvinia.Common.DomainObjects.DataObjects.TagLayer;
using static Galvinia.Common.DomainObjects.DataObjects.DesignControllerSelectionResult;
using static Galvinia.Common.DomainObjects.DataObjects.DesignError;
using static Galvinia.Common.DomainObjects.DataObjects.DesignStatus;
using static Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency;
using static Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass;
using static Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClassificationType;
using static Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsDivisionOrZone;
using static Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsDivisionOrZoneSet;
using static Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsGroup;
using static Galvinia.Common.DomainObjects.DataObjects.HeatSink;
using static Galvinia.Common.DomainObjects.DataObjects.HeatSinkOwner;
using static Galvinia.Common.DomainObjects.DataObjects.HeatSinkPipeProperty;
using static Galvinia.Common.DomainObjects.DataObjects.HeatSinkCableCalculation;
using static Galvinia.Common.DomainObjects.DataObjects.HeatSinkType;
using static Galvinia.Common.DomainObjects.DataObjects.InstallationMethod;
using static Galvinia.Common.DomainObjects.DataObjects.InsulationType;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public partial class CompuTraceReferenceDataStore
    {
        // AluminumTape
        public IReadOnlyDictionary<int, AluminumTape> AluminumTapeDictionary { get; private set; }

        // AnalysisType
        public IReadOnlyDictionary<int, AnalysisType> AnalysisTypeDictionary { get; private set; }

        // BOMPackageGrouping
        public IReadOnlyList<BOMPackageGrouping> BOMPackageGroupingList { get; private set; }

        // Cable
        public IReadOnlyDictionary<int, Cable> CableDictionary { get; private set; }

        // CableFamily
        public IReadOnlyDictionary<int, CableFamily> CableFamilyDictionary { get; private set; }

        // CableFamilyCertification
        public IReadOnlyDictionary<int, CableFamilyCertification> CableFamilyCertificationDictionary { get; private set; }

        // CableFamilyCertificationCompatibility
        public IReadOnlyDictionary<int, CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilityDictionary { get; private set; }

        // CablePart
        public IReadOnlyDictionary<int, CablePart> CablePartDictionary { get; private set; }

        // CablePartTClassCompatibility
        public ILookup<int, CablePartTClassCompatibility> CablePartTClassCompatibilityLookupByCablePartID { get; set; }

        // CatalogPart
        public IReadOnlyDictionary<int, CatalogPart> CatalogPartDictionary { get; private set; }

        // CatalogPartCertificationCompatibility
        public IReadOnlyDictionary<int, CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilityDictionary { get; private set; }

        // CatalogPartCableFamilyCompatibility
        public IReadOnlyDictionary<int, CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilityDictionary { get; private set; }

        // CatalogPartControlMaxAmbientSwitchRating
        public IReadOnlyDictionary<int, CatalogPartControlMaxAmbientSwitchRating> CatalogPartControlMaxAmbientSwitchRatingDictionary { get; private set; }

        // CatalogPartControlSwitchRating
        public IReadOnlyDictionary<int, CatalogPartControlSwitchRating> CatalogPartControlSwitchRatingDictionary { get; private set; }

        // CatalogPartControlSwitchType
        public IReadOnlyDictionary<int, CatalogPartControlSwitchType> CatalogPartControlSwitchTypeDictionary { get; private set; }

        // CatalogPartControlType
        public IReadOnlyDictionary<int, CatalogPartControlType> CatalogPartControlTypeDictionary { get; private set; }

        // CatalogPartImage
        public IReadOnlyDictionary<int, CatalogPartImage> CatalogPartImageDictionary { get; private set; }

        // CatalogPartLocalControl
        public IReadOnlyDictionary<int, CatalogPartLocalControl> CatalogPartLocalControlDictionaryByCatalogPartID { get; private set; }

        // CatalogPartLocalControlGroup
        public IReadOnlyDictionary<int, CatalogPartLocalControlGroup> CatalogPartLocalControlGroupDictionary { get; private set; }

        // CatalogPartSensor
        public IReadOnlyDictionary<int, CatalogPartSensor> CatalogPartSensorDictionaryByCatalogPartID { get; private set; }

        // CatalogPartSensorCompatibility
        public IReadOnlyDictionary<int, CatalogPartSensorCompatibility> CatalogPartSensorCompatibilityDictionary { get; private set; }

        // CatalogPartType
        public IReadOnlyDictionary<int, CatalogPartType> CatalogPartTypeDictionary { get; private set; }

        // ChemicalExposure
        public IReadOnlyDictionary<int, ChemicalExposure> ChemicalExposureDictionary { get; private set; }

        // CircuitBreakerType
        public IReadOnlyDictionary<int, CircuitBreakerType> CircuitBreakerTypeDictionary { get; private set; }

        // CircuitConfiguration
        public IReadOnlyDictionary<int, CircuitConfiguration> CircuitConfigurationDictionary { get; private set; }

        // CircuitEquipmentCoordinatesType
        public IReadOnlyDictionary<int, CircuitEquipmentCoordinatesType> CircuitEquipmentCoordinatesTypeDictionary { get; private set; }

        // CircuitReferenceDrawingType
        public IReadOnlyDictionary<int, CircuitReferenceDrawingType> CircuitReferenceDrawingTypeDictionary { get; private set; }

        // CircumferentialFixingTape
        public IReadOnlyDictionary<int, CircumferentialFixingTape> CircumferentialFixingTapeDictionary { get; private set; }

        // Compatibility
        public ILookup<int, Compatibility> CompatibilityLookupByAgencyId { get; private set; }

        /// <summary>
        /// Holds one Compatibility per int key. The lookup above instead groups Compatibility
        /// values under an agency id, so one key there can yield several values.
        /// </summary>
        public IReadOnlyDictionary<int, Compatibility> CompatibilityDictionary { get; private set; }

        /// <summary>
        /// Only code inside this partial class can replace this dictionary, through its private
        /// setter. The property has no marker comment of its own and sits with the Compatibility
        /// entries.
        /// </summary>
        public IReadOnlyDictionary<int, CompatibilityCableSelectEntry> CompatibilityCableSelectEntryDictionary { get; private set; }

        // CompatibilityCatalogPartEntry
        public IReadOnlyDictionary<int, CompatibilityCatalogPartEntry> CompatibilityCatalogPartEntryDictionaryByCatalogPartID { get; private set; }

        // CompatibilityEntry
        public IReadOnlyDictionary<int, CompatibilityEntry> CompatibilityEntryDictionary { get; private set; }

        // CompatibilityLocalControlGroupEntry
        public IReadOnlyDictionary<int, CompatibilityLocalControlGroupEntry> CompatibilityLocalControlGroupEntryDictionary { get; set; }

        // CompatibilityType
        public IReadOnlyDictionary<int, CompatibilityType> CompatibilityTypeDictionary { get; private set; }

        // CompatibilityVoltageSelectEntry
        public IReadOnlyDictionary<int, CompatibilityVoltageSelectEntry> CompatibilityVoltageSelectEntryDictionaryByCatalogPartID { get; set; } 

        // Component
        public IReadOnlyDictionary<int, Component> ComponentDictionary { get; private set; }

        // ComponentCatalogPart
        public IReadOnlyDictionary<int, ComponentCatalogPart> ComponentCatalogPartDictionary { get; private set; }

        // ComponentControlTypeSelection
        public IReadOnlyDictionary<int, ComponentControlTypeSelection> ComponentControlTypeSelectionDictionary { get; private set; }

        // ComponentField
        public IReadOnlyDictionary<int, ComponentField> ComponentFieldDictionary { get; private set; }

        // ComponentType
        public IReadOnlyDictionary<int, ComponentType> ComponentTypeDictionary { get; private set; }

        // Culture
        public IReadOnlyDictionary<int, Culture> CultureDictionary { get; private set; }

        // DefaultTagField
        public IReadOnlyDictionary<int, DefaultTagField> DefaultTagFieldDictionary { get; private set; }

        // TagTemplateLabel
        public IReadOnlyDictionary<int, TagTemplateLabel> TagTemplateLabelDictionary { get; private set; }

        // TagLayer
        public IReadOnlyDictionary<int, TagLayer> TagLayerDictionary { get; private set; }

        // DesignControllerSelectionResultDictionary
        public IReadOnlyDictionary<int, DesignControllerSelectionResult> DesignControllerSelectionResultDictionary { get; private set; }

        // DesignError
        public IReadOnlyDictionary<int, DesignError> DesignErrorDictionary { get; private set; }

        // DesignStatus
        public IReadOnlyDictionary<int, DesignStatus> DesignStatusDictionary { get; private set; }

        // ElectricalStandardsAgency
        public IReadOnlyDictionary<int, ElectricalStandardsAgency> ElectricalStandardsAgencyDictionary { get; private set; }

        // ElectricalStandardsClass
        public IReadOnlyDictionary<int, ElectricalStandardsClass> ElectricalStandardsClassDictionary { get; private set; }

        // ElectricalStandardsClassificationType
        public IReadOnlyDictionary<int, ElectricalStandardsClassificationType> ElectricalStandardsClassificationTypeDictionary { get; private set; }

        // ElectricalStandardsDivisionOrZone
        public IReadOnlyDictionary<int, ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZoneDictionary { get; private set; }

        // ElectricalStandardsDivisionOrZoneSet
        public IReadOnlyDictionary<int, ElectricalStandardsDivisionOrZoneSet> ElectricalStandardsDivisionOrZoneSetDictionary { get; private set; }

        // ElectricalStandardsGroup
        public IReadOnlyDictionary<int, ElectricalStandardsGroup> ElectricalStandardsGroupDictionary { get; private set; }

        // User Defined HeatSink
        public IReadOnlyDictionary<Guid, HeatSink> UdeHeatSinkDictionary { get; private set; }

        /// <summary>
        /// Keyed by HeatSinkID rather than by an owner ID, so each user-defined heat sink has at
        /// most one owner entry, and the loading callback below throws if two owner rows share a
        /// HeatSinkID. Unlike most properties here, its setter is public, so code outside the class
        /// can swap the whole dictionary.
        /// </summary>
        public IReadOnlyDictionary<Guid, HeatSinkOwner> UdeHeatSinkOwnerDictionaryByHeatSinkID { get; set; }

        // Default HeatSink
        public IReadOnlyDictionary<Guid, HeatSink> DefaultHeatSinkDictionary { get; private set; }

        // Merged HeatSink
        public IReadOnlyDictionary<Guid, HeatSink> HeatSinkDictionary
        {
            // Builds the merged view on first read and returns the same cached instance on later
            // reads. The cache stays until GetUdeDataQueries sets _allHeatSinkDictionary back to
            // null while building heat sink queries.
            get
            {
                // DefaultHeatSinkDictionary and UdeHeatSinkDictionary must both be set before the
                // first read, because their Values are dereferenced. Union drops values that
                // compare equal, and ToDictionary then keys by HeatSinkID and throws
                // ArgumentException if two remaining values share an ID. Example: 3 default and 2
                // user-defined heat sinks with distinct IDs give a 5-entry dictionary, stored in
                // the cache field and returned.
                return _allHeatSinkDictionary ?? (_allHeatSinkDictionary = DefaultHeatSinkDictionary.Values.Union(UdeHeatSinkDictionary.Values).ToDictionary(o => o.HeatSinkID));
            }
        }

        // User Defined HeatSinkPipeProperty
        public IReadOnlyDictionary<Guid, HeatSinkPipeProperty> UdeHeatSinkPipePropertyDictionary { get; private set; }

        // Default HeatSinkPipeProperty
        public IReadOnlyDictionary<Guid, HeatSinkPipeProperty> DefaultHeatSinkPipePropertyDictionary { get; private set; }
        
        // Merged HeatSinkPipeProperty
        public IReadOnlyDictionary<Guid, HeatSinkPipeProperty> HeatSinkPipePropertyDictionary
        {
            // Uses the same lazy pattern as HeatSinkDictionary, cached in
            // _allHeatSinkPipePropertyDictionary and cleared by the heat sink branch of
            // GetUdeDataQueries.
            get
            {
                // Both source dictionaries must be non-null at first read. After Union removes
                // equal values, ToDictionary keys the rest by HeatSinkPipePropertyID and throws
                // ArgumentException on a repeated ID. Example: 4 default and 1 user-defined
                // property with distinct IDs give a 5-entry dictionary.
                return _allHeatSinkPipePropertyDictionary ?? (_allHeatSinkPipePropertyDictionary = DefaultHeatSinkPipePropertyDictionary.Values.Union(UdeHeatSinkPipePropertyDictionary.Values).ToDictionary(o => o.HeatSinkPipePropertyID));
            }
        }

        // HeatSinkCableCalculation
        public IReadOnlyDictionary<int, HeatSinkCableCalculation> HeatSinkCableCalculationDictionary { get; private set; }

        // HeatSinkType
        public IReadOnlyDictionary<int, HeatSinkType> HeatSinkTypeDictionary { get; private set; }

        // InstallationMethod
        public IReadOnlyDictionary<int, InstallationMethod> InstallationMethodDictionary { get; private set; }

        // Default InsulationType
        public IReadOnlyDictionary<Guid, InsulationType> DefaultInsulationTypeDictionary { get; private set; }


        /// <summary>
        /// Builds the queries that reload user-defined data. A null udeType selects all four
        /// groups. HeatSink, InsulationType, PipeType or ProcessFluid each selects only its own
        /// group. Any other type matches no branch, so it returns an empty list and clears no
        /// cache. Example: typeof(PipeType) returns the three pipe type queries and nulls only
        /// _allPipeTypeDictionary and _allPipeSizeDictionary.
        /// </summary>
        private List<DataQuery> GetUdeDataQueries(Type udeType = null)
        {
            // Matching branches append here in the order they appear, so a null udeType yields
            // heat sink, insulation type, pipe type, then process fluid queries: 3 + 4 + 3 + 2 =
            // 12 in all.
            var result = new List<DataQuery>();

            // The checks are separate ifs, not else-ifs, so a null udeType enters every branch. A
            // non-null type is compared by exact Type equality, so a subclass of HeatSink would
            // not match.
            if (null == udeType || udeType == typeof(Common.DomainObjects.DataObjects.HeatSink))
            {
                // Adds the heat sink, heat sink owner and pipe property queries before the merged
                // caches are cleared.
                result.AddRange(GetUdeHeatSinkDataQueries());

                // reset UDE merged dictionaries in case they were already populated
                _allHeatSinkDictionary = null;
                // The caches are cleared when the queries are built, not when they run. If a
                // merged property is read between this call and the queries' execution, it
                // rebuilds from the old user-defined dictionaries and caches that stale result
                // until the next reset.
                _allHeatSinkPipePropertyDictionary = null;
            }

            // Covers user-defined insulation types together with their owners, dimensions and
            // k-values.
            if (null == udeType || udeType == typeof(Common.DomainObjects.DataObjects.InsulationType))
            {
                result.AddRange(GetUdeInsulationTypeDataQueries());

                // reset UDE merged dictionaries in case they we already populated
                _allInsulationTypeDictionary = null;
                // Three merged caches are cleared for insulation, matching the type, dimension and
                // k-value queries. The owner dictionary has no cache reset here.
                _allInsulationDimensionDictionary= null;
                _allInsulationKValueDictionary = null;
            }

            // Covers user-defined pipe types, their owners and pipe sizes.
            if (null == udeType || udeType == typeof(Common.DomainObjects.DataObjects.PipeType))
            {
                result.AddRange(GetUdePipeTypeDataQueries());

                // reset UDE merged dictionaries in case they we already populated
                _allPipeTypeDictionary = null;
                // Clears the pipe type and pipe size caches. The pipe type owner query feeds no
                // cache that is reset here.
                _allPipeSizeDictionary = null;
            }

            // Process fluid has two queries but only one merged cache to clear.
            if (null == udeType || udeType == typeof(Common.DomainObjects.DataObjects.ProcessFluid))
            {
                result.AddRange(GetUdeProcessFluidDataQueries());

                // reset UDE merged dictionaries in case they we already populated
                _allProcessFluidDictionary = null;
            }

            // Returns a new list on every call, so the caller owns it. Apart from the nulled
            // caches, nothing is stored on the instance.
            return result;
        }

        /// <summary>
        /// Returns three queries for user-defined heat sink data: the heat sinks, their owners and
        /// their pipe properties. Each DataQuery pairs the SQL text held in a field with a callback
        /// that reads that query's rows, plus the LoadChildrenFor method for the same entity.
        /// </summary>
        private IEnumerable<DataQuery> GetUdeHeatSinkDataQueries()
        {
            // The collection initializer fixes the query order as heat sink, owner, then pipe
            // property.
            var result = new List<DataQuery>()
            {
                // User Defined HeatSink
                new DataQuery(_udeHeatSinkSelectSql, data =>
                {
                    // Replaces the whole dictionary instead of merging into it, so a heat sink
                    // missing from the result disappears. Each HeatSinkModel row is converted by
                    // HeatSink.CreateFromModel. ToDictionary throws ArgumentException on a
                    // repeated HeatSinkID, and no rows give an empty dictionary rather than null.
                    UdeHeatSinkDictionary = data.Read<HeatSinkModel>().Select(HeatSink.CreateFromModel).ToDictionary(o => o.HeatSinkID);
                }, LoadChildrenForUdeHeatSink),
                new DataQuery(_udeHeatSinkOwnerSelectSql, data =>
                {
                    // Keyed by the owning heat sink's ID, which is why the result may hold at most
                    // one owner row per heat sink.
                    UdeHeatSinkOwnerDictionaryByHeatSinkID = data.Read<HeatSinkOwnerModel>().Select(HeatSinkOwner.CreateFromModel).ToDictionary(o => o.HeatSinkID);
                }, LoadChildrenForUdeHeatSinkOwner),

                // User Defined HeatSinkPipeProperty
                new DataQuery(_udeHeatSinkPipePropertySelectSql, data =>
                {
                    // Keyed by HeatSinkPipePropertyID. HeatSinkPipePropertyDictionary reads this
                    // dictionary when it rebuilds after the reset in GetUdeDataQueries.
                    UdeHeatSinkPipePropertyDictionary = data.Read<HeatSinkPipePropertyModel>().Select(HeatSinkPipeProperty.CreateFromModel).ToDictionary(o => o.HeatSinkPipePropertyID);
                }, LoadChildrenForUdeHeatSinkPipeProperty)
                };

            return result;
        }

        /// <summary>
        /// Returns four queries for user-defined insulation data: types, owners, dimensions and
        /// k-values. Each query converts its model rows through the matching CreateFromModel.
        /// </summary>
        private IEnumerable<DataQuery> GetUdeInsulationTypeDataQueries()
        {
            var result = new List<DataQuery>()
            {
                // User Defined InsulationType
                new DataQuery(_udeInsulationTypeSelectSql, data =>
                {
                    // Replaces UdeInsulationTypeDictionary wholesale and throws ArgumentException
                    // if two rows share an InsulationTypeID.
                    UdeInsulationTypeDictionary = data.Read<InsulationTypeModel>().Select(InsulationType.CreateFromModel).ToDictionary(o => o.InsulationTypeID);
                }, LoadChildrenForUdeInsulationType),
                new DataQuery(_udeInsulationTypeOwnerSelectSql, data =>
                {
                    // Keyed by InsulationTypeID, not by an owner ID, so each insulation type may
                    // have only one owner row.
                    UdeInsulationTypeOwnerDictionaryByInsulationTypeID = data.Read<InsulationTypeOwnerModel>().Select(InsulationTypeOwner.CreateFromModel).ToDictionary(o => o.InsulationTypeID);
                }, LoadChildrenForUdeInsulationTypeOwner),
                new DataQuery(_udeInsulationDimensionSelectSql, data =>
                {
                    // Keyed by InsulationDimensionID. A repeated ID in the result makes
                    // ToDictionary throw.
                    UdeInsulationDimensionDictionary = data.Read<InsulationDimensionModel>().Select(InsulationDimension.CreateFromModel).ToDictionary(o => o.InsulationDimensionID);
                }, LoadChildrenForUdeInsulationDimension),
                new DataQuery(_udeInsulationKValueSelectSql, data =>
                {
                    // Keyed by InsulationKValueID, with the same whole-dictionary replacement and
                    // duplicate-ID rule as the other callbacks.
                    UdeInsulationKValueDictionary = data.Read<InsulationKValueModel>().Select(InsulationKValue.CreateFromModel).ToDictionary(o => o.InsulationKValueID);
                }, LoadChildrenForUdeInsulationKValue)
            };

            return result;
        }

        /// <summary>
        /// Returns three queries for user-defined pipe data: pipe types, their owners and pipe
        /// sizes.
        /// </summary>
        private IEnumerable<DataQuery> GetUdePipeTypeDataQueries()
        {
            var result = new List<DataQuery>()
            {
                // User Defined PipeType
                new DataQuery(_udePipeTypeSelectSql, data =>
                {
                    // Each PipeTypeModel row becomes a PipeType keyed by PipeTypeID, replacing the
                    // previous dictionary.
                    UdePipeTypeDictionary = data.Read<PipeTypeModel>().Select(PipeType.CreateFromModel).ToDictionary(o => o.PipeTypeID);
                }, LoadChildrenForUdePipeType),
                new DataQuery(_udePipeTypeOwnerSelectSql, data =>
                {
                    // Keyed by PipeTypeID, so the owner result may hold one row per pipe type at
                    // most.
                    UdePipeTypeOwnerDictionaryByPipeTypeID = data.Read<PipeTypeOwnerModel>().Select(PipeTypeOwner.CreateFromModel).ToDictionary(o => o.PipeTypeID);
                }, LoadChildrenForUdePipeTypeOwner),
                new DataQuery(_udePipeSizeSelectSql, data =>
                {
                    // Keyed by PipeSizeID. A repeated ID in the result makes ToDictionary throw.
                    UdePipeSizeDictionary = data.Read<PipeSizeModel>().Select(PipeSize.CreateFromModel).ToDictionary(o => o.PipeSizeID);
                }, LoadChildrenForUdePipeSize)
            };

            return result;
        }

        /// <summary>
        /// Returns two queries for user-defined process fluids and their owners.
        /// </summary>
        private IEnumerable<DataQuery> GetUdeProcessFluidDataQueries()
        {
            var result = new List<DataQuery>()
            {
                // User Defined ProcessFluid
                new DataQuery(_udeProcessFluidSelectSql, data =>
                {
                    // Each ProcessFluidModel row becomes a ProcessFluid keyed by ProcessFluidID,
                    // and the new dictionary replaces the previous one.
                    UdeProcessFluidDictionary = data.Read<ProcessFluidModel>().Select(ProcessFluid.CreateFromModel).ToDictionary(o => o.ProcessFluidID);
                }, LoadChildrenForUdeProcessFluid),
                new DataQuery(_udeProcessFluidOwnerSelectSql, data =>
                {
                    // Keyed by ProcessFluidID, so each process fluid may appear in at most one
                    // owner row.
                    UdeProcessFluidOwnerDictionaryByProcessFluidID = data.Read<ProcessFluidOwnerModel>().Select(ProcessFluidOwner.CreateFromModel).ToDictionary(o => o.ProcessFluidID);
                }, LoadChildrenForUdeProcessFluidOwner)
            };

            // The caller receives a fresh two-element list.
            return result;
        }
    }
}
