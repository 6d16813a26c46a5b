/*
 * Builds the process-wide AutoMapper configuration through the static Mapper API, and a static
 * flag keeps the setup from running again once it has started. Config hands one configuration
 * expression first to the Entity Framework lookup registrations, then to the project-data
 * registration, then to an optional caller delegate. Every map therefore lands in the single
 * configuration that Mapper.Initialize builds. Most registrations are delegated to static
 * CreateMap methods on types under the DataMaps aliases, each receiving the same expression. A
 * small helper registers a map in both directions, and two methods use it to pair
 * Galvinia.Common.DataAccess types with the DataObjects types of the same name.
 */
using AutoMapper;
using System;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    using EFDataAccess = Galvinia.Common.DomainObjects.DataMaps.EFDataAccess;
    using ProjectSelector = Galvinia.Common.DomainObjects.DataMaps.ProjectSelector;

    /// <summary>
    /// Holds no instance state; the static flag at the end is the only state its methods share, and
    /// it lives as long as the application domain.
    /// </summary>
    public static class AutoMapperConfig
    {
        #region Methods

        /// <summary>
        /// Call this before any mapping through the static Mapper. The optional delegate lets a
        /// caller add its own maps to the same configuration expression. It runs after the built-in
        /// registrations, so its maps are added last. A delegate passed to a call made after the
        /// flag is set is not run, so callers that need extra maps must supply them on the first
        /// call.
        /// </summary>
        public static void Config(Action<IMapperConfigurationExpression> config = null)
        {
            // A second call skips the block and leaves the first configuration in place, whatever
            // delegate it was given.
            if (!_Initialized)
            {
                // The flag is set before Mapper.Initialize runs. If building the configuration
                // throws, the flag stays true, and a later call to Config returns without trying
                // again.
                _Initialized = true;

                // Mapper.Initialize builds AutoMapper's static configuration from this lambda.
                // Every registration has to be made on cfg inside it, because that expression is
                // what becomes the global configuration.
                Mapper.Initialize(cfg =>
                {
                    // Lookup registrations run first, so the Binary converter and the lookup maps
                    // are already in the expression when the project-data step and the caller's
                    // delegate add theirs.
                    CreateEntityFrameworkLookupMappings(cfg);
                    CreateEntityFrameworkProjectDataMappings(cfg);

                    // The null-conditional call makes the delegate optional; with the default
                    // null, only the built-in maps are registered.
                    config?.Invoke(cfg);
                });
            }
        }

        /// <summary>
        /// Registers convention-based maps from TypeA to TypeB and from TypeB to TypeA, so
        /// Mapper.Map resolves in either direction. Members are matched by name.
        /// </summary>
        private static void CreateTwoWayMapping<TypeA, TypeB>(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<TypeA, TypeB>();
            // Each CreateMap call returns its own expression, and neither is configured further
            // here. Both directions therefore use AutoMapper's default name matching, and a custom
            // rule added to one direction would not carry over to the other.
            cfg.CreateMap<TypeB, TypeA>();
        }

        /// <summary>
        /// Passes the shared expression to each static CreateMap in turn. The order of the calls is
        /// the order in which their maps enter the expression; the Binary converter at the top is
        /// registered before any of them.
        /// </summary>
        private static void CreateEntityFrameworkLookupMappings(IMapperConfigurationExpression cfg)
        {
            // The owners' HashValue is a LINQ to SQL Binary in the domain and a byte array in the
            // entities (null stays null); a byte array becomes a Binary through its implicit conversion.
            cfg.CreateMap<System.Data.Linq.Binary, byte[]>().ConvertUsing(binary => binary == null ? null : binary.ToArray());

            //Add one way maps updatable settings && read only settings

            EFDataAccess.AluminumTape.CreateMap(cfg);
            // Types under EFDataAccess.OneWayMaps are reached through a nested name under the same
            // alias, and their CreateMap methods take the same expression as the others.
            EFDataAccess.OneWayMaps.AnalysisType.CreateMap(cfg);
            EFDataAccess.AvailableComponent.CreateMap(cfg);
            EFDataAccess.BillOfMaterialsCustomEntry.CreateMap(cfg);
            EFDataAccess.BillOfMaterialsExternalLoadEntry.CreateMap(cfg);
            EFDataAccess.BillOfMaterialsSpecialEntry.CreateMap(cfg);
            EFDataAccess.BillOfMaterialsEntry.CreateMap(cfg);
            EFDataAccess.OneWayMaps.BOMPackageGrouping.CreateMap(cfg);
            EFDataAccess.Breaker.CreateMap(cfg);
            EFDataAccess.OneWayMaps.Cable.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CableCoefficient.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CablePart.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CatalogPart.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CatalogPartCertificationCompatibility.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CatalogPartType.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CatalogPartSensor.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CatalogPartSensorCompatibility.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CatalogPartLocalControl.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CatalogPartLocalControlGroup.CreateMap(cfg);
            EFDataAccess.OneWayMaps.ChemicalExposure.CreateMap(cfg);
            EFDataAccess.Circuit.CreateMap(cfg);
            EFDataAccess.CircuitEquipmentCoordinate.CreateMap(cfg);
            EFDataAccess.CircuitReference.CreateMap(cfg);
            EFDataAccess.CircuitReferenceDrawing.CreateMap(cfg);
            EFDataAccess.CircuitOwner.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CircuitBreakerType.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CircuitConfiguration.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CoefficientType.CreateMap(cfg);
            EFDataAccess.ConnectionComponentTag.CreateMap(cfg);
            EFDataAccess.ConnectionComponent.CreateMap(cfg);
            EFDataAccess.ConnectionDefaultComponent.CreateMap(cfg);
            EFDataAccess.Connection.CreateMap(cfg);
            EFDataAccess.ConnectionMIQSpecification.CreateMap(cfg);
            EFDataAccess.ConnectionMIQUsageMarking.CreateMap(cfg);
            EFDataAccess.Component.CreateMap(cfg);
            EFDataAccess.OneWayMaps.Compatibility.CreateMap(cfg);
            EFDataAccess.OneWayMaps.ComponentCatalogPart.CreateMap(cfg);
            EFDataAccess.OneWayMaps.ComponentControlTypeSelection.CreateMap(cfg);
            EFDataAccess.CircumferentialFixingTape.CreateMap(cfg);
            EFDataAccess.OneWayMaps.ChemicalExposure.CreateMap(cfg);
            EFDataAccess.Culture.CreateMap(cfg);
            EFDataAccess.OneWayMaps.ConnectionDefaultMIQSpecification.CreateMap(cfg);
            EFDataAccess.OneWayMaps.ComponentField.CreateMap(cfg);
            EFDataAccess.DefaultComponent.CreateMap(cfg);
            EFDataAccess.OneWayMaps.DefaultMIQSpecification.CreateMap(cfg);
            EFDataAccess.OneWayMaps.DesignControllerSelectionResult.CreateMap(cfg);
            EFDataAccess.OneWayMaps.DesignErrorSuggestedSolution.CreateMap(cfg);
            EFDataAccess.DesignHeaterSet.CreateMap(cfg);
            EFDataAccess.DesignMIQHeater.CreateMap(cfg);
            EFDataAccess.DesignSegmentFormatArgument.CreateMap(cfg);
            EFDataAccess.DesignSegmentHeaterSet.CreateMap(cfg);
            EFDataAccess.DesignSegmentHeatSink.CreateMap(cfg);
            EFDataAccess.DesignCircuitBreaker.CreateMap(cfg);
            EFDataAccess.DesignHeaterSetBreaker.CreateMap(cfg);
            EFDataAccess.OneWayMaps.DesignErrorSuggestedSolutionEntry.CreateMap(cfg);
            EFDataAccess.DesignCircuit.CreateMap(cfg); 
            EFDataAccess.DesignConnection.CreateMap(cfg);
            EFDataAccess.DesignSegment.CreateMap(cfg);
            EFDataAccess.OneWayMaps.DesignError.CreateMap(cfg);
            EFDataAccess.DesignSegmentHeatUpCoolDownPoint.CreateMap(cfg);
            EFDataAccess.DesignSegmentMIQHeater.CreateMap(cfg);
            EFDataAccess.DefaultTagField.CreateMap(cfg);
            // Enums is registered like the entity types, through a CreateMap that takes the shared
            // expression.
            EFDataAccess.OneWayMaps.Enums.CreateMap(cfg);
            EFDataAccess.ElectricalStandards.CreateMap(cfg);
            EFDataAccess.ExternalLoadCircuit.CreateMap(cfg);
            EFDataAccess.ExternalLoadCircuitOwner.CreateMap(cfg);
            EFDataAccess.ExternalLoadCircuitBreaker.CreateMap(cfg);
            EFDataAccess.HeatSink.CreateMap(cfg);
            EFDataAccess.HeatSinkOwner.CreateMap(cfg);
            EFDataAccess.InsulationType.CreateMap(cfg);
            EFDataAccess.InsulationDimension.CreateMap(cfg);
            EFDataAccess.InsulationTypeOwner.CreateMap(cfg);
            EFDataAccess.InsulationKValue.CreateMap(cfg);
            EFDataAccess.OneWayMaps.LogEntryType.CreateMap(cfg);
            EFDataAccess.OneWayMaps.LogEntry.CreateMap(cfg);
            EFDataAccess.OneWayMaps.LocalConfiguration.CreateMap(cfg);
            EFDataAccess.MIQCircuitOverride.CreateMap(cfg);
            EFDataAccess.OneWayMaps.MIQColdLeadSize.CreateMap(cfg);
            EFDataAccess.OneWayMaps.MIQMethodOfProtection.CreateMap(cfg);
            EFDataAccess.OneWayMaps.MIQQuickDisconnect.CreateMap(cfg);
            EFDataAccess.OneWayMaps.MIQColdLeadLength.CreateMap(cfg);
            EFDataAccess.Node.CreateMap(cfg);
            EFDataAccess.PipeType.CreateMap(cfg);
            EFDataAccess.ProcessFluid.CreateMap(cfg);
            EFDataAccess.Project.CreateMap(cfg);
            EFDataAccess.ProjectCatalogPartExtraRequirement.CreateMap(cfg);
            EFDataAccess.ProjectDefaultComponent.CreateMap(cfg);
            EFDataAccess.OneWayMaps.ProjectDefaultMIQSpecification.CreateMap(cfg);
            // This Project comes from the DataMaps.ProjectSelector alias, not from EFDataAccess.
            // It is a different type from the EFDataAccess.Project called on the line above, and
            // it adds its maps to the same expression.
            ProjectSelector.Project.CreateMap(cfg);
            EFDataAccess.Panel.CreateMap(cfg);
            EFDataAccess.PanelOwner.CreateMap(cfg);
            EFDataAccess.PipeTypeOwner.CreateMap(cfg);
            EFDataAccess.ProcessFluidOwner.CreateMap(cfg);
            EFDataAccess.ProjectOwner.CreateMap(cfg);
            EFDataAccess.ProjectDefaultTagName.CreateMap(cfg);
            EFDataAccess.OneWayMaps.ReportTemplate.CreateMap(cfg);
            EFDataAccess.OneWayMaps.STATICDATA_QCoefficients.CreateMap(cfg);
            EFDataAccess.OneWayMaps.STATICDATA_SeriesCableCategory.CreateMap(cfg);
            EFDataAccess.OneWayMaps.STATICDATA_VCorCoefficients.CreateMap(cfg);
            EFDataAccess.OneWayMaps.StandardPipeDiameter.CreateMap(cfg);
            EFDataAccess.OneWayMaps.StandardInsulationDimension.CreateMap(cfg);
            EFDataAccess.Segment.CreateMap(cfg);
            EFDataAccess.SegmentHeatSink.CreateMap(cfg);
            EFDataAccess.OneWayMaps.SegmentReference.CreateMap(cfg);
            EFDataAccess.SelectableCatalogPart.CreateMap(cfg);
            EFDataAccess.OneWayMaps.TClassCompatibility.CreateMap(cfg);
            EFDataAccess.Unit.CreateMap(cfg);
            EFDataAccess.User.CreateMap(cfg);
            EFDataAccess.UserSetting.CreateMap(cfg);
            EFDataAccess.OneWayMaps.UserSettingDefaultPaperType.CreateMap(cfg);
            EFDataAccess.OneWayMaps.WeatherBarrier.CreateMap(cfg);

            EFDataAccess.BillOfMaterialsEntry.CreateMap(cfg);
            EFDataAccess.OneWayMaps.BOMPackageGrouping.CreateMap(cfg);
            // Project circuit status maps are added after the main list, into the same expression
            // as everything before them.
            EFDataAccess.ProjectCircuitStatus.CreateMap(cfg);

            // The compatibility group follows. It registers cable family, cable part, catalog part
            // and generic compatibility maps, together with the entry, entry-type, type and
            // select-entry maps under OneWayMaps.
            EFDataAccess.OneWayMaps.CableFamilyCertificationCompatibility.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CablePartTClassCompatibility.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CatalogPartCertificationCompatibility.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CatalogPartSensorCompatibility.CreateMap(cfg);
            EFDataAccess.OneWayMaps.Compatibility.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CompatibilityCableSelectEntry.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CompatibilityEntry.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CompatibilityEntryType.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CompatibilityType.CreateMap(cfg);
            EFDataAccess.OneWayMaps.CompatibilityVoltageSelectEntry.CreateMap(cfg);
        }

        /// <summary>
        /// Gives project data its own step in Config, separate from the lookup step. It receives
        /// the same expression, so its maps join the one configuration.
        /// </summary>
        private static void CreateEntityFrameworkProjectDataMappings(IMapperConfigurationExpression cfg)
        {
            EFDataAccess.Project.CreateMap(cfg);
        }

        /// <summary>
        /// Two-way maps between the Galvinia.Common.DataAccess types and the DataObjects types of
        /// the same name. Each pair must keep matching member names, or unmatched members are left
        /// at their defaults.
        /// </summary>
        private static void CreateLinqToSqlLookupMappings(IMapperConfigurationExpression cfg)
        {
            // Example: once these maps are in the configuration, Mapper.Map<CableFamily>(source)
            // for a Galvinia.Common.DataAccess.CableFamily source and
            // Mapper.Map<Galvinia.Common.DataAccess.CableFamily>(source) for a DataObjects
            // CableFamily source both resolve. The short name refers to the DataObjects type
            // through the using directive.
            CreateTwoWayMapping<Galvinia.Common.DataAccess.CableFamily, CableFamily>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.ElectricalStandardsAgency, ElectricalStandardsAgency>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.ElectricalStandardsClass, ElectricalStandardsClass>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.ElectricalStandardsDivisionOrZone, ElectricalStandardsDivisionOrZone>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.ElectricalStandardsGroup, ElectricalStandardsGroup>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.HeatSink, HeatSink>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.InsulationType, InsulationType>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.PipeType, PipeType>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.ProcessFluid, ProcessFluid>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.WeatherBarrier, WeatherBarrier>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.AluminumTape, AluminumTape>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.CatalogPart, CatalogPart>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.AnalysisType, AnalysisType>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.NodeType, NodeType>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.InsulationSize, InsulationSize>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.InstallationMethod, InstallationMethod>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.HeatSinkType, HeatSinkType>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.HeatSinkCableCalculation, HeatSinkCableCalculation>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.MIQUsageMarking, MIQUsageMarking>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.ChemicalExposure, ChemicalExposure>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.CircumferentialFixingTape, CircumferentialFixingTape>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.CircuitConfiguration, CircuitConfiguration>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.CircuitBreakerType, CircuitBreakerType>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.DesignError, DesignError>(cfg);
            // The STATICDATA types carry the same _CT suffix on both sides, so the pair shares one
            // short name like the others.
            CreateTwoWayMapping<Galvinia.Common.DataAccess.STATICDATA_QCoefficient_CT, STATICDATA_QCoefficient_CT>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.STATICDATA_VCorCoefficient_CT, STATICDATA_VCorCoefficient_CT>(cfg);
        }

        /// <summary>
        /// Two-way maps for projects, circuits and external load circuits between the
        /// Galvinia.Common.DataAccess types and the DataObjects types.
        /// </summary>
        private static void CreateLinqToSqlProjectDataMappings(IMapperConfigurationExpression cfg)
        {
            // The right-hand Project, Circuit and ExternalLoadCircuit come from DataObjects
            // through the using directive. Only the fully qualified name on the left tells the
            // pairs apart, since both sides share the short name.
            CreateTwoWayMapping<Galvinia.Common.DataAccess.Project, Project>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.Circuit, Circuit>(cfg);
            CreateTwoWayMapping<Galvinia.Common.DataAccess.ExternalLoadCircuit, ExternalLoadCircuit>(cfg);
        }

        #endregion Methods

        #region Fields

        /// <summary>
        /// Config sets this to true before Mapper.Initialize runs. It is never reset in this class,
        /// so Config's setup cannot be run a second time within the same application domain.
        /// </summary>
        private static bool _Initialized = false;

        #endregion Fields
    }
}
