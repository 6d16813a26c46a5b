/*
 * Registers one-way AutoMapper maps that turn Entity Framework model rows for lookup tables into
 * their matching domain data objects, with no reverse maps. Each map copies only the members it
 * names and ignores every other destination member, so a destination property left out stays at
 * its default value after mapping. Some source types are written with the Edm alias and some bare,
 * but both resolve through the same model namespace imported above. The registrations only take
 * effect once the caller builds a mapper from the same configuration expression.
 */
using AutoMapper;
using Galvinia.Common.EFDataAccess.Model;
using Edm = Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    /// <summary>
    /// Holds no state; its only job is to add map definitions to a configuration that the caller
    /// owns.
    /// </summary>
    public static class Enums
    {
        /// <summary>
        /// Must be called on the configuration before the mapper is built, because maps added after
        /// that are not seen. Each call adds every map once, so calling it twice on the same
        /// configuration registers the same source and destination pairs again.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // ForAllOtherMembers ignores every member not configured above it, so same-named
            // members still have to be listed; dropping a ForMember line here leaves that
            // destination property unset rather than filled by name.
            cfg.CreateMap<Edm.AnalysisType, DomainObjects.DataObjects.AnalysisType>()
                .ForMember(dest => dest.AnalysisTypeID, opt => opt.MapFrom(src => src.AnalysisTypeID))
                .ForMember(dest => dest.AnalysisTypeName, opt => opt.MapFrom(src => src.AnalysisTypeName))
                .ForMember(dest => dest.IsActive, opt => opt.MapFrom(src => src.IsActive))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Carries only the identifier and name, so any other destination members keep their
            // defaults.
            cfg.CreateMap<Edm.ChemicalExposure, DomainObjects.DataObjects.ChemicalExposure>()
                .ForMember(dest => dest.ChemicalExposureID, opt => opt.MapFrom(src => src.ChemicalExposureID))
                .ForMember(dest => dest.ChemicalExposureName, opt => opt.MapFrom(src => src.ChemicalExposureName))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Same shape as the maps around it: identifier and name copied, everything else
            // ignored.
            cfg.CreateMap<Edm.CircuitBreakerType, DomainObjects.DataObjects.CircuitBreakerType>()
                .ForMember(dest => dest.CircuitBreakerTypeID, opt => opt.MapFrom(src => src.CircuitBreakerTypeID))
                .ForMember(dest => dest.CircuitBreakerTypeName, opt => opt.MapFrom(src => src.CircuitBreakerTypeName))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Identifier and name only; a new column on either side is not copied until a
            // ForMember line is added for it.
            cfg.CreateMap<Edm.CircuitConfiguration, DomainObjects.DataObjects.CircuitConfiguration>()
                .ForMember(dest => dest.CircuitConfigurationID, opt => opt.MapFrom(src => src.CircuitConfigurationID))
                .ForMember(dest => dest.CircuitConfigurationName, opt => opt.MapFrom(src => src.CircuitConfigurationName))
                .ForAllOtherMembers(opt => opt.Ignore());

            // ProgramSelect is copied along with the identifier and name.
            cfg.CreateMap<Edm.CircumferentialFixingTape, DomainObjects.DataObjects.CircumferentialFixingTape>()
                .ForMember(dest => dest.CircumferentialFixingTapeID, opt => opt.MapFrom(src => src.CircumferentialFixingTapeID))
                .ForMember(dest => dest.CircumferentialFixingTapeName, opt => opt.MapFrom(src => src.CircumferentialFixingTapeName))
                .ForMember(dest => dest.ProgramSelect, opt => opt.MapFrom(src => src.ProgramSelect))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Source type comes from the imported model namespace rather than the Edm alias; it is
            // the same namespace, so the map is the same kind as the others.
            cfg.CreateMap<InstallationMethod, DomainObjects.DataObjects.InstallationMethod>()
                .ForMember(dest => dest.InstallationMethodID, opt => opt.MapFrom(src => src.InstallationMethodID))
                .ForMember(dest => dest.InstallationMethodName, opt => opt.MapFrom(src => src.InstallationMethodName))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Identifier and name only, with the rest ignored.
            cfg.CreateMap<InsulationSize, DomainObjects.DataObjects.InsulationSize>()
                .ForMember(dest => dest.InsulationSizeID, opt => opt.MapFrom(src => src.InsulationSizeID))
                .ForMember(dest => dest.InsulationSizeName, opt => opt.MapFrom(src => src.InsulationSizeName))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The destination member names follow the source names exactly, including
            // QuickDisconnectionDescription.
            cfg.CreateMap<Edm.MIQQuickDisconnect, DomainObjects.DataObjects.MIQQuickDisconnect>()
                .ForMember(dest => dest.MIQQuickDisconnectID, opt => opt.MapFrom(src => src.MIQQuickDisconnectID))
                .ForMember(dest => dest.QuickDisconnectType, opt => opt.MapFrom(src => src.QuickDisconnectType))
                .ForMember(dest => dest.QuickDisconnectionDescription, opt => opt.MapFrom(src => src.QuickDisconnectionDescription))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Three members are copied: the identifier, the type and the description.
            cfg.CreateMap<MIQUsageMarking, DomainObjects.DataObjects.MIQUsageMarking>()
                .ForMember(dest => dest.MIQUsageMarkingID, opt => opt.MapFrom(src => src.MIQUsageMarkingID))
                .ForMember(dest => dest.UsageMarkingType, opt => opt.MapFrom(src => src.UsageMarkingType))
                .ForMember(dest => dest.UsageMarkingDescription, opt => opt.MapFrom(src => src.UsageMarkingDescription))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Copies the identifier and the protection type; no description member is mapped here.
            cfg.CreateMap<Edm.MIQMethodOfProtection, DomainObjects.DataObjects.MIQMethodOfProtection>()
                .ForMember(dest => dest.MIQMethodOfProtectionID, opt => opt.MapFrom(src => src.MIQMethodOfProtectionID))
                .ForMember(dest => dest.MethodOfProtectionType, opt => opt.MapFrom(src => src.MethodOfProtectionType))
                .ForAllOtherMembers(opt => opt.Ignore());

            // InSegments and OutSegments are mapped by value; if their types differ between source
            // and destination, AutoMapper needs a map for those types in this same configuration.
            cfg.CreateMap<NodeType, DomainObjects.DataObjects.NodeType>()
                .ForMember(dest => dest.NodeTypeID, opt => opt.MapFrom(src => src.NodeTypeID))
                .ForMember(dest => dest.NodeTypeName, opt => opt.MapFrom(src => src.NodeTypeName))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dest => dest.InSegments, opt => opt.MapFrom(src => src.InSegments))
                .ForMember(dest => dest.OutSegments, opt => opt.MapFrom(src => src.OutSegments))
                .ForAllOtherMembers(opt => opt.Ignore());

            // SortOrder is copied, so any ordering the caller applies to mapped results can use
            // it.
            cfg.CreateMap<TemperatureControlType, DomainObjects.DataObjects.TemperatureControlType>()
                .ForMember(dest => dest.TemperatureControlTypeID, opt => opt.MapFrom(src => src.TemperatureControlTypeID))
                .ForMember(dest => dest.TemperatureControlTypeName, opt => opt.MapFrom(src => src.TemperatureControlTypeName))
                .ForMember(dest => dest.SortOrder, opt => opt.MapFrom(src => src.SortOrder))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Emissivity is copied alongside the identifier and name.
            cfg.CreateMap<Edm.WeatherBarrier, DomainObjects.DataObjects.WeatherBarrier>()
                .ForMember(dest => dest.WeatherBarrierID, opt => opt.MapFrom(src => src.WeatherBarrierID))
                .ForMember(dest => dest.WeatherBarrierName, opt => opt.MapFrom(src => src.WeatherBarrierName))
                .ForMember(dest => dest.Emissivity, opt => opt.MapFrom(src => src.Emissivity))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The source identifier and name members share their names with the destination ones,
            // so each MapFrom is a straight copy.
            cfg.CreateMap<CircuitEquipmentCoordinatesType, DomainObjects.DataObjects.CircuitEquipmentCoordinatesType>()
                .ForMember(dest => dest.CircuitEquipmentCoordinatesTypeID, opt => opt.MapFrom(src => src.CircuitEquipmentCoordinatesTypeID))
                .ForMember(dest => dest.EquipmentCoordinatesTypeName, opt => opt.MapFrom(src => src.EquipmentCoordinatesTypeName))
                .ForAllOtherMembers(opt => opt.Ignore());

            // IsVisible and the plural name are copied in addition to the identifier and singular
            // name.
            cfg.CreateMap<CircuitReferenceDrawingType, DomainObjects.DataObjects.CircuitReferenceDrawingType>()
                .ForMember(dest => dest.CircuitReferenceDrawingTypeID, opt => opt.MapFrom(src => src.CircuitReferenceDrawingTypeID))
                .ForMember(dest => dest.ReferenceDrawingTypeName, opt => opt.MapFrom(src => src.ReferenceDrawingTypeName))
                .ForMember(dest => dest.ReferenceDrawingTypeNamePlural, opt => opt.MapFrom(src => src.ReferenceDrawingTypeNamePlural))
                .ForMember(dest => dest.IsVisible, opt => opt.MapFrom(src => src.IsVisible))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The source type DesignStatu maps to the destination DesignStatus; the member names
            // match on both sides.
            cfg.CreateMap<DesignStatu, DomainObjects.DataObjects.DesignStatus>()
                .ForMember(dest => dest.DesignStatusID, opt => opt.MapFrom(src => src.DesignStatusID))
                .ForMember(dest => dest.StatusName, opt => opt.MapFrom(src => src.StatusName))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
