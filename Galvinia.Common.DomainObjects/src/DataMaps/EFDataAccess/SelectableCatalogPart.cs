/*
 * Registers a two-way AutoMapper mapping between the Entity Framework SelectableCatalogPart entity
 * and the domain SelectableCatalogPart object. CreateMap must be run on the configuration
 * expression before the mapper is built. Each direction lists its members and ignores the rest, so
 * a member added to either type stays unmapped until it is listed here.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    class SelectableCatalogPart
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Entity to domain: the entity's CustomComponentDisplayName becomes the display name,
            // and ComponentField is carried across as a whole object rather than as a key.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.SelectableCatalogPart, DataObjects.SelectableCatalogPart>()
                .ForMember(dest => dest.SelectableCatalogPartID, opt => opt.MapFrom(src => src.SelectableCatalogPartID))
                .ForMember(dest => dest.SelectableCatalogPartDisplayName, opt => opt.MapFrom(src => src.CustomComponentDisplayName))                
                .ForMember(dest => dest.CatalogPartID, opt => opt.MapFrom(src => src.CatalogPartID))
                .ForMember(dest => dest.CatalogNumber, opt => opt.MapFrom(src => src.CatalogNumber))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dest => dest.DescriptionShort, opt => opt.MapFrom(src => src.DescriptionShort))
                .ForMember(dest => dest.PartNumber, opt => opt.MapFrom(src => src.PartNumber))
                .ForMember(dest => dest.ComponentField, opt => opt.MapFrom(src => src.ComponentField))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Domain to entity: related objects are reduced to their key columns
            // (ComponentFieldID, CatalogPartID, ProjectID) and the navigation properties are
            // ignored. The entity's Description fields receive the domain's resource keys rather
            // than its Description text.
            cfg.CreateMap<DataObjects.SelectableCatalogPart, Galvinia.Common.EFDataAccess.Model.SelectableCatalogPart>()
                .ForMember(dest => dest.SelectableCatalogPartID, opt => opt.MapFrom(src => src.SelectableCatalogPartID))
                .ForMember(dest => dest.CustomComponentDisplayName, opt => opt.MapFrom(src => src.SelectableCatalogPartDisplayName))                
                .ForMember(dest => dest.CatalogNumber, opt => opt.MapFrom(src => src.CatalogNumber))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.DescriptionResourceKey))
                .ForMember(dest => dest.DescriptionShort, opt => opt.MapFrom(src => src.DescriptionShortResourceKey))
                .ForMember(dest => dest.PartNumber, opt => opt.MapFrom(src => src.PartNumber))
                .ForMember(dest => dest.ComponentFieldID, opt => opt.MapFrom(src => src.ComponentField.ComponentFieldID))
                .ForMember(dest => dest.ComponentField, opt => opt.Ignore())
                .ForMember(dest => dest.CatalogPartID, opt => opt.MapFrom(src => src.CatalogPart.ID))
                .ForMember(dest => dest.CatalogPart, opt => opt.Ignore())
                .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.Project.ID))
                .ForMember(dest => dest.Project, opt => opt.Ignore())
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
