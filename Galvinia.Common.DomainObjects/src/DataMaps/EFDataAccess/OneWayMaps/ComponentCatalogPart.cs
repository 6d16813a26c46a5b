/*
 * Adds the one-way map from the EF ComponentCatalogPart to the domain ComponentCatalogPart, using
 * the shared configuration expression while the mapper is set up.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;
    internal class ComponentCatalogPart
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.ComponentCatalogPart, Galvinia.Common.DomainObjects.DataObjects.ComponentCatalogPart>()
                .ForMember(dest => dest.ComponentCatalogPartID, opt =>
                        {
                            opt.MapFrom(src => src.ComponentCatalogPartID);
                        })
            .ForMember(dest => dest.CatalogPartID, opt =>
            {
                opt.MapFrom(src => src.CatalogPartID);
            })
            .ForMember(dest => dest.Component, opt =>
            {
                // If the source and destination types of Component differ and are not assignable,
                // a map between them must also be registered in the same configuration, or mapping
                // fails at run time.
                opt.MapFrom(src => src.Component);
            })

            .ForAllOtherMembers(opt => opt.Ignore());

          }
    }
}
