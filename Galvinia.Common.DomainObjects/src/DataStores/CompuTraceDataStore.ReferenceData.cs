/*
 * Serves reference lookup data from _referenceDataStore through the data store interfaces, mostly
 * as IQueryable or IList views over dictionary values. The heat sink, insulation type, pipe type
 * and process fluid lists can switch to their user-defined dictionaries when _returnUDEsForImport
 * is set. When CurrentUnit gives equivalent units, those lists keep only entries whose unit is
 * among them. LoadLookupsForProjectContainer resolves the project's agency and unit and hands them
 * to LoadProjectDataStore, which installs the new project store and clears the cached selectable
 * part union. Compatibilities and certification compatibilities are narrowed by CurrentAgency, so
 * their results change when the project's agency changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.ImportExportObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;
using HeatSink = Galvinia.Common.DomainObjects.DataObjects.HeatSink;
using InsulationDimension = Galvinia.Common.DomainObjects.DataObjects.InsulationDimension;
using InsulationType = Galvinia.Common.DomainObjects.DataObjects.InsulationType;
using MIQMethodOfProtection = Galvinia.Common.DomainObjects.DataObjects.MIQMethodOfProtection;
using MIQQuickDisconnect = Galvinia.Common.DomainObjects.DataObjects.MIQQuickDisconnect;
using MIQUsageMarking = Galvinia.Common.DomainObjects.DataObjects.MIQUsageMarking;
using Node = Galvinia.Common.DomainObjects.DataObjects.Node;
using PipeSize = Galvinia.Common.DomainObjects.DataObjects.PipeSize;
using PipeType = Galvinia.Common.DomainObjects.DataObjects.PipeType;
using ProcessFluid = Galvinia.Common.DomainObjects.DataObjects.ProcessFluid;
using Project = Galvinia.Common.DomainObjects.DataObjects.Project;
using SelectableCatalogPart = Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public partial class CompuTraceDataStore : ADataStore, IProjectDataStore, IDataStore, IReferenceDataStore, IUserDataStore,
        IProjectListDataStore, IUnitDataStore, IImportExportProcessor, IImportDataStore
    {
        /// <summary>
        /// Load Project DataStore from Project Container. The only purpose of this method is to
        /// load the project data store once, instead of once per idf or product synced from the container.
        /// Note that this method does not load the catalog part-related lookups.
        /// </summary>
        /// <param name="container"></param>
        private void LoadLookupsForProjectContainer(IProjectContainer container)
        {
            // The null-conditional chain yields null ids when the container, its project or the id
            // itself is missing; both lookups below are then skipped and the project store is
            // built with a null agency and unit.
            int? agencyId = container?.Project?.ElectricalStandardsAgencyID;
            int? unitId = container?.Project?.UnitID;

            ElectricalStandardsAgency agency = null;
            // Checking ContainsKey before indexing means an id with no matching reference record
            // leaves agency null instead of throwing KeyNotFoundException.
            if (agencyId.HasValue && _referenceDataStore.ElectricalStandardsAgencyDictionary.ContainsKey(agencyId.Value))
            {
                agency = _referenceDataStore.ElectricalStandardsAgencyDictionary[agencyId.Value];
            }

            Unit unit = null;
            // Same guard as for the agency: an unknown unit id gives a null unit rather than an
            // exception.
            if (unitId.HasValue && _referenceDataStore.UnitDictionary.ContainsKey(unitId.Value))
            {
                unit = _referenceDataStore.UnitDictionary[unitId.Value];
            }

            // A new project store is created on every call, sharing the connection string and
            // reference data provider with this store but carrying the project's own agency and
            // unit.
            LoadProjectDataStore(new CompuTraceProjectDataStore(_connectionString, _referenceDataStoreProvider, agency, unit));
        }

        private void LoadProjectDataStore(CompuTraceProjectDataStore projectDataStore)
        {
            // Clearing the cache makes the next read of AllSelectableCatalogParts rebuild its
            // union from the current Project; without this the previous project's configured parts
            // would still be returned.
            _allSelectableCatalogParts = null;
            _projectDataStore = projectDataStore;
            // The new store is stamped with ProjectLoadTime as its circuit refresh time before it
            // is used.
            _projectDataStore.CircuitRefreshTime = ProjectLoadTime;
        }

        #region Interface Implementations

        public IQueryable<Cable> Cables
        {
            // AsQueryable wraps the live dictionary values with deferred evaluation, so every
            // enumeration runs in memory over whatever the dictionary holds at that moment; the
            // same holds for the other AsQueryable properties below.
            get { return _referenceDataStore.CableDictionary.Values.AsQueryable(); }
        }

        public IQueryable<CableFamily> CableFamilies
        {
            get { return _referenceDataStore.CableFamilyDictionary.Values.AsQueryable(); }
        }

        public IQueryable<ElectricalStandardsClass> ElectricalStandardsClasses
        {
            get { return _referenceDataStore.ElectricalStandardsClassDictionary.Values.AsQueryable(); }
        }

        public IQueryable<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones
        {
            get { return _referenceDataStore.ElectricalStandardsDivisionOrZoneDictionary.Values.AsQueryable(); }
        }

        public IQueryable<ElectricalStandardsGroup> ElectricalStandardsGroups
        {
            get { return _referenceDataStore.ElectricalStandardsGroupDictionary.Values.AsQueryable(); }
        }

        public IList<HeatSink> HeatSinks
        {
            get
            {
                // get compatible units
                var compatibleUnits = CurrentUnit?.GetEquivalentUnits(e_ApplicableUnitCategories.HeatSink);
                // ToList takes a snapshot of either the user-defined or the standard heat sinks,
                // so the caller gets a fresh list on each read.
                var heatSinks = (_returnUDEsForImport ? _referenceDataStore.UdeHeatSinkDictionary.Values : _referenceDataStore.HeatSinkDictionary.Values)
                    .ToList();
                // compatibleUnits is null when there is no CurrentUnit or no equivalent units are
                // returned, and then no unit filter is applied.
                if (compatibleUnits != null)
                {
                    // An entry is kept only when its unit id, cast to e_Unit, is in the equivalent
                    // unit set; for example, with equivalents {A, B}, a heat sink in unit C is
                    // dropped, and an empty set drops every entry.
                    return heatSinks.Where(o => compatibleUnits.Contains((e_Unit)o.Unit.UnitID)).ToList();
                }
                return heatSinks;
            }
        }

        public IList<InsulationType> InsulationTypes
        {
            get
            {
                // get compatible units
                var compatibleUnits = CurrentUnit?.GetEquivalentUnits(e_ApplicableUnitCategories.InsulationType);
                // Same selection rule as HeatSinks: the user-defined dictionary is used while
                // _returnUDEsForImport is set, otherwise the standard one.
                var insulationTypes = (_returnUDEsForImport ? _referenceDataStore.UdeInsulationTypeDictionary.Values : _referenceDataStore.InsulationTypeDictionary.Values)
                    .ToList();
                if (compatibleUnits != null)
                {
                    // Filtered against the equivalent units for the InsulationType category, which
                    // may differ from the HeatSink category's set for the same CurrentUnit.
                    return insulationTypes.Where(o => compatibleUnits.Contains((e_Unit)o.Unit.UnitID)).ToList();
                }
                return insulationTypes;
            }
        }

        public IList<InsulationDimension> InsulationDimensions
        {
            get
            {
                // Unlike InsulationTypes, dimensions get neither the user-defined switch nor the
                // unit filter; every stored dimension is returned.
                return _referenceDataStore.InsulationDimensionDictionary.Values.ToList();
            }
        }

        public IList<PipeType> PipeTypes
        {
            get
            {
                // get compatible units
                var compatibleUnits = CurrentUnit?.GetEquivalentUnits(e_ApplicableUnitCategories.PipeType);
                // Chooses user-defined or standard pipe types the same way as the lists above.
                var pipeTypes = (_returnUDEsForImport ? _referenceDataStore.UdePipeTypeDictionary.Values : _referenceDataStore.PipeTypeDictionary.Values).ToList();
                if (compatibleUnits != null)
                {
                    // Filters by the PipeType category's equivalent units.
                    return pipeTypes.Where(o => compatibleUnits.Contains((e_Unit)o.Unit.UnitID)).ToList();
                }
                return pipeTypes;
            }
        }
        
        public IList<PipeSize> PipeSizes
        {
            get
            {
                // Built from PipeTypes, so sizes inherit both the user-defined switch and the unit
                // filter; sizes are concatenated per type without removing duplicates.
                return PipeTypes.SelectMany(o => o.PipeSizes).ToList();
            }
        }

        public IList<ProcessFluid> ProcessFluids
        {
            get
            {
                // get compatible units
                var compatibleUnits = CurrentUnit?.GetEquivalentUnits(e_ApplicableUnitCategories.ProcessFluid);
                // Chooses user-defined or standard process fluids the same way as the lists above.
                var processFluids = (_returnUDEsForImport ? _referenceDataStore.UdeProcessFluidDictionary.Values : _referenceDataStore.ProcessFluidDictionary.Values).ToList();
                if (compatibleUnits != null)
                {
                    // Filters by the ProcessFluid category's equivalent units.
                    return processFluids.Where(o => compatibleUnits.Contains((e_Unit)o.Unit.UnitID)).ToList();
                }
                return processFluids;
            }
        }

        public IQueryable<UserSettingDefaultPaperType> UserSettingDefaultPaperTypes
        {
            get { return _referenceDataStore.UserSettingDefaultPaperTypeDictionary.Values.AsQueryable(); }
        }

        public IQueryable<WeatherBarrier> WeatherBarriers
        {
            get { return _referenceDataStore.WeatherBarrierDictionary.Values.AsQueryable(); }
        }

        public IQueryable<AluminumTape> AluminumTapes
        {
            get { return _referenceDataStore.AluminumTapeDictionary.Values.AsQueryable(); }
        }

        public IQueryable<CatalogPart> CatalogParts
        {
            get { return _referenceDataStore.CatalogPartDictionary.Values.AsQueryable(); }
        }

        public IQueryable<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries
        {
            get { return _referenceDataStore.CompatibilityCableSelectEntryDictionary.Values.AsQueryable(); }
        }
        
        public IQueryable<CatalogPartImage> CatalogPartImages
        {
            get { return _referenceDataStore.CatalogPartImageDictionary.Values.AsQueryable(); }
        }

        public IQueryable<SelectableCatalogPart> DefaultSelectableCatalogParts
        {
            get { return _referenceDataStore.DefaultSelectableCatalogPartDictionary.Values.AsQueryable(); }
        }

        public IQueryable<SelectableCatalogPart> AllSelectableCatalogParts
        {
            get
            {
                // The union is built once and cached until LoadProjectDataStore clears it; the
                // query stays deferred, so each enumeration re-reads the default dictionary and
                // the project collection captured here.
                if (_allSelectableCatalogParts == null)
                {
                    // With no Project or configuration an empty list is used, leaving only the
                    // defaults; Union drops entries equal under SelectableCatalogPart's default
                    // equality, so a project part equal to a default appears once.
                    _allSelectableCatalogParts =
                        _referenceDataStore.DefaultSelectableCatalogPartDictionary.Values.AsQueryable()
                            .Union(Project?.ProjectConfiguration?.SelectableCatalogParts ??
                                   new List<SelectableCatalogPart>());
                }
                return _allSelectableCatalogParts;
            }
        }

        public IQueryable<AnalysisType> AnalysisTypes
        {
            get { return _referenceDataStore.AnalysisTypeDictionary.Values.AsQueryable(); }
        }

        public IQueryable<NodeType> NodeTypes
        {
            get { return _referenceDataStore.NodeTypeDictionary.Values.AsQueryable(); }
        }

        /// <summary>
        /// Unlike the other properties, Nodes is not read from _referenceDataStore: it holds
        /// whatever the class assigns through the private setter and is null until then.
        /// </summary>
        public IQueryable<Node> Nodes { get; private set; }

        public IQueryable<InsulationSize> InsulationSizes
        {
            get { return _referenceDataStore.InsulationSizeDictionary.Values.AsQueryable(); }
        }

        public IQueryable<InstallationMethod> InstallationMethods
        {
            get { return _referenceDataStore.InstallationMethodDictionary.Values.AsQueryable(); }
        }

        public IQueryable<HeatSinkType> HeatSinkTypes
        {
            get { return _referenceDataStore.HeatSinkTypeDictionary.Values.AsQueryable(); }
        }

        public IQueryable<HeatSinkCableCalculation> HeatSinkCableCalculations
        {
            get { return _referenceDataStore.HeatSinkCableCalculationDictionary.Values.AsQueryable(); }
        }

        public IQueryable<MIQUsageMarking> MIQUsageMarkings
        {
            get { return _referenceDataStore.MIQUsageMarkingDictionary.Values.AsQueryable(); }
        }

        public IQueryable<ChemicalExposure> ChemicalExposures
        {
            get { return _referenceDataStore.ChemicalExposureDictionary.Values.AsQueryable(); }
        }

        public IQueryable<CircumferentialFixingTape> CircumferentialFixingTapes
        {
            get { return _referenceDataStore.CircumferentialFixingTapeDictionary.Values.AsQueryable(); }
        }

        public IQueryable<CircuitBreakerType> CircuitBreakerTypes
        {
            get { return _referenceDataStore.CircuitBreakerTypeDictionary.Values.AsQueryable(); }
        }

        public IQueryable<CircuitConfiguration> CircuitConfigurations
        {
            get { return _referenceDataStore.CircuitConfigurationDictionary.Values.AsQueryable(); }
        }

        public IQueryable<TClass> TClasses
        {
            get { return _referenceDataStore.TClassDictionary.Values.AsQueryable(); }
        }

        public IQueryable<CircuitEquipmentCoordinatesType> CircuitEquipmentCoordinatesTypes
        {
            get { return _referenceDataStore.CircuitEquipmentCoordinatesTypeDictionary.Values.AsQueryable(); }
        }

        public IList<CircuitReferenceDrawingType> CircuitReferenceDrawingTypes
        {
            // ToList returns a new list on each read, so changes a caller makes to it do not reach
            // the reference dictionary.
            get { return _referenceDataStore.CircuitReferenceDrawingTypeDictionary.Values.ToList(); }
        }

        public IQueryable<TemperatureControlType> TemperatureControlTypes
        {
            get { return _referenceDataStore.TemperatureControlTypeDictionary.Values.AsQueryable(); }
        }

        public IQueryable<MIQMethodOfProtection> MIQMethodOfProtections
        {
            get { return _referenceDataStore.MIQMethodOfProtectionDictionary.Values.AsQueryable(); }
        }

        public IQueryable<MIQQuickDisconnect> MIQQuickDisconnects
        {
            get { return _referenceDataStore.MIQQuickDisconnectDictionary.Values.AsQueryable(); }
        }

        public IList<DesignStatus> DesignStatuses
        {
            // As with CircuitReferenceDrawingTypes, each read returns a separate copy of the
            // statuses.
            get { return _referenceDataStore.DesignStatusDictionary.Values.ToList(); }
        }

        public IQueryable<ElectricalStandardsAgency> ElectricalStandardsAgencies
        {
            get { return _referenceDataStore.ElectricalStandardsAgencyDictionary.Values.AsQueryable(); }
        }

        public IQueryable<Unit> Units
        {
            get { return _referenceDataStore.UnitDictionary.Values.AsQueryable(); }
        }

        public Unit GetUnitByID(int unitId)
        {
            // Returns null for an unknown id, so callers must handle a missing unit themselves.
            return _referenceDataStore.UnitDictionary.ContainsKey(unitId)
                ? _referenceDataStore.UnitDictionary[unitId]
                : null;
        }

        public IQueryable<ProjectListItem> ProjectList
        {
            // Unlike the dictionary-backed properties, this reads the reference store's
            // ProjectList directly.
            get { return _referenceDataStore.ProjectList.AsQueryable(); }
        }

        public IQueryable<MIQColdLeadLength> MIQColdLeadLengths
        {
            get { return _referenceDataStore.MIQColdLeadLengthDictionary.Values.AsQueryable(); }
        }

        public IQueryable<ComponentType> ComponentTypes
        {
            get { return _referenceDataStore.ComponentTypeDictionary.Values.AsQueryable(); }
        }

        public IQueryable<ComponentField> ComponentFieldTypes
        {
            get { return _referenceDataStore.ComponentFieldDictionary.Values.AsQueryable(); }
        }

        public IQueryable<DefaultTagField> DefaultTagFields
        {
            get { return _referenceDataStore.DefaultTagFieldDictionary.Values.AsQueryable(); }
        }

        public IQueryable<TagLayer> TagLayers
        {
            get { return _referenceDataStore.TagLayerDictionary.Values.AsQueryable(); }
        }

        public IQueryable<TagTemplateLabel> TagTemplateLabels
        {
            get { return _referenceDataStore.TagTemplateLabelDictionary.Values.AsQueryable(); }
        }

        public IQueryable<CatalogPartLocalControl> CatalogPartLocalControls
        {
            // The source dictionary is keyed by catalog part id, so at most one local control per
            // catalog part id can appear here.
            get { return _referenceDataStore.CatalogPartLocalControlDictionaryByCatalogPartID.Values.AsQueryable(); }
        }

        public IQueryable<CatalogPartSensor> CatalogPartSensors
        {
            // Keyed by catalog part id as well, giving at most one sensor per catalog part id.
            get { return _referenceDataStore.CatalogPartSensorDictionaryByCatalogPartID.Values.AsQueryable(); }
        }

        public IQueryable<ComponentCatalogPart> ComponentCatalogParts
        {
            get { return _referenceDataStore.ComponentCatalogPartDictionary.Values.AsQueryable(); }
        }

        public IQueryable<StandardPipeDiameter> StandardPipeDiameters
        {
            get { return _referenceDataStore.StandardPipeDiameterDictionary.Values.AsQueryable(); }
        }

        public IQueryable<Compatibility> Compatibilities
        {
            get
            {
                // Only when there is a current agency and the lookup holds its id are results
                // limited to that agency's compatibilities; for example, an agency with no lookup
                // entries, or no agency at all, falls back to the full compatibility set.
                return CurrentAgency != null &&
                       _referenceDataStore.CompatibilityLookupByAgencyId.Contains(CurrentAgency
                           .ElectricalStandardsAgencyID)
                    ? _referenceDataStore.CompatibilityLookupByAgencyId[CurrentAgency.ElectricalStandardsAgencyID].AsQueryable()
                    : _referenceDataStore.CompatibilityDictionary.Values.AsQueryable();
            }
        }

        public IQueryable<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities
        {
            get { return _referenceDataStore.CatalogPartCableFamilyCompatibilityDictionary.Values.AsQueryable(); }
        }

        public IQueryable<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities
        {
            get
            {
                // Note: this method must return all the certification compatibilities, while considering those that fall
                // into a set of one or more classes or divs or groups the same, i.e we can only return this if they match the selected agency or is in an eClass/eDiv/eGroup for the project
                var eClasses = CurrentAgency?.ElectricalStandardsClasses.Select(esc => esc.ElectricalStandardsClassID).ToList() 
                               ?? new List<int>();
                // Divisions or zones are flattened across all of the agency's classes, so
                // membership is checked against the agency as a whole, not per class; with no
                // agency the list is empty.
                var eDivs = CurrentAgency?.ElectricalStandardsClasses.SelectMany(esc => esc.ElectricalStandardsDivisionOrZones).Select(div => div.ElectricalStandardsDivisionOrZoneID).ToList() 
                            ?? new List<int>();
                // Groups are flattened across every class in the same way, and the list is empty
                // when there is no agency.
                var eGroups = CurrentAgency?.ElectricalStandardsClasses.SelectMany(esc => esc.ElectricalStandardsGroups).Select(grp => grp.ElectricalStandardsGroupID).ToList() 
                              ?? new List<int>();
                // Each clause is ORed, so an entry passes if its class is listed, its division is
                // null or listed, or its group is null or listed; for example, class 7 outside the
                // agency with a null division passes, and with no agency only entries lacking a
                // division or a group remain.
                return _referenceDataStore.CatalogPartCertificationCompatibilityDictionary.Values.Where(cpcc =>
                    // can return if ID is in list, or no div/group ID (=all classes), or div ID is in div list, or group ID is in group list
                    eClasses.Contains(cpcc.ElectricalStandardsClassID) ||
                    (!cpcc.ElectricalStandardsDivisionOrZoneID.HasValue
                     || eDivs.Contains(cpcc.ElectricalStandardsDivisionOrZoneID.Value))
                    || (!cpcc.ElectricalStandardsGroupID.HasValue ||
                        eGroups.Contains(cpcc.ElectricalStandardsGroupID.Value))).AsQueryable();
            }
        }

        #endregion
    }
}
