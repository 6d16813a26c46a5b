/*
 * Registers a one-way AutoMapper map from the EF model's catalog part type to its domain object,
 * copying only its ID and name.
 */
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    public static class CatalogPartType
    {
        /// <summary>
        /// Every destination member besides these two is ignored and keeps its default value after
        /// mapping.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Primary map
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CatalogPartType, DomainObjects.DataObjects.CatalogPartType>()
                // dest <- source
                .ForMember(dest => dest.CatalogPartTypeID, opt => { opt.MapFrom(src => src.CatalogPartTypeID); })
                .ForMember(dest => dest.CatalogPartTypeName, opt => { opt.MapFrom(src => src.CatalogPartTypeName); })
                // ignore dest properties
                .ForAllOtherMembers(opt => opt.Ignore())
                ;
        }
    }
}
