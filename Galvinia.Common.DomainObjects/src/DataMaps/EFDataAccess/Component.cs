/*
 * Registers two AutoMapper maps that copy the entity-model Component and ComponentType objects
 * into the domain data objects of the same names. Each map lists its members explicitly and
 * ignores every other destination member, so any unlisted property keeps its default value after
 * mapping.
 */
using AutoMapper;
using Galvinia.Common.EFDataAccess;
using Galvinia.Common.EFDataAccess.Model;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.ObjectMapping;
using Galvinia.Common.ImportExportObjects;
 
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class Component
    {
        /// <summary>
        /// Adds both maps to the supplied configuration, so it must be called while the mapper
        /// configuration is being built.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Both type names are fully qualified because the imported Model and DataObjects
            // namespaces each contain a Component, as does this class itself. A property added to
            // the destination later stays unmapped until it gets its own ForMember line here.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.Component, Galvinia.Common.DomainObjects.DataObjects.Component>()
                .ForMember(dest => dest.ComponentID, opt => { opt.MapFrom(src => src.ComponentID); })
                .ForMember(dest => dest.AreKitsPerCablePass, opt => { opt.MapFrom(src => src.AreKitsPerCablePass); })
                .ForMember(dest => dest.ET, opt => { opt.MapFrom(src => src.ET); })
                .ForMember(dest => dest.IsParallelConfiguration, opt => { opt.MapFrom(src => src.IsParallelConfiguration); })
                .ForMember(dest => dest.MaxCableConnections, opt => { opt.MapFrom(src => src.MaxCableConnections); })
                .ForMember(dest => dest.PETK, opt => { opt.MapFrom(src => src.PETK); })
                .ForMember(dest => dest.SCTK, opt => { opt.MapFrom(src => src.SCTK); })
                .ForMember(dest => dest.ComponentType, opt => { opt.MapFrom(src => src.ComponentType); })
                .ForMember(dest => dest.CompatibilityEntryID, opt => { opt.MapFrom(src => src.CompatibilityEntryID); })
                .ForMember(dest => dest.CompatibilityEntry, opt => { opt.MapFrom(src => src.CompatibilityEntry); })
            .ForAllOtherMembers(opt => opt.Ignore());

            // Follows the same explicit pattern, and likewise leaves unlisted ComponentType
            // properties unmapped.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.ComponentType, Galvinia.Common.DomainObjects.DataObjects.ComponentType>()
                .ForMember(dest => dest.ComponentTypeID, opt => { opt.MapFrom(src => src.ComponentTypeID); })
                .ForMember(dest => dest.ComponentTypeDescription, opt => { opt.MapFrom(src => src.ComponentTypeDescription); })
                .ForMember(dest => dest.ComponentTypeName, opt => { opt.MapFrom(src => src.ComponentTypeName); })
                .ForMember(dest => dest.CableConnectionsPerCablePass, opt => { opt.MapFrom(src => src.CableConnectionsPerCablePass); })
                .ForMember(dest => dest.ComponentConfiguration, opt => { opt.MapFrom(src => src.ComponentConfiguration); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
