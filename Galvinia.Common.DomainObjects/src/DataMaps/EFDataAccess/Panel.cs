/*
 * Registers AutoMapper maps that turn an Entity Framework panel row into a domain Panel and back
 * again. Reading copies the panel's scalar fields and owner, then maps each breaker and points it
 * back at the new panel. Writing copies the same scalar fields plus the project key and ignores
 * all other members, so breakers and owner are not written back.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    using AutoMapper;
    using Galvinia.Common.DomainObjects.DataObjects;

    public static class Panel
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Seven members are copied here; any other member of the domain Panel keeps its
            // default value.
            cfg.CreateMap<Common.EFDataAccess.Model.Panel, Common.DomainObjects.DataObjects.Panel>()
                .ForMember(dest => dest.PanelID, opt => { opt.MapFrom(src => src.PanelID); })
                .ForMember(dest => dest.PanelName, opt => { opt.MapFrom(src => src.PanelName); })
                .ForMember(dest => dest.PanelControllerTypeID, opt => { opt.MapFrom(src => src.PanelControllerTypeID); })
                .ForMember(dest => dest.MainBreakerSize, opt => { opt.MapFrom(src => src.MainBreakerSize); })
                .ForMember(dest => dest.TransformerSize, opt => { opt.MapFrom(src => src.TransformerSize); })
                .ForMember(dest => dest.LastModified, opt => { opt.MapFrom(src => src.LastModified); })
                .ForMember(dest => dest.PanelOwner, opt => { opt.MapFrom(src => src.PanelOwner); })
                .AfterMap((src, dest, context) => {
                    // Each breaker is mapped through the static Mapper, so the global
                    // configuration must already hold a Breaker map. A null src.Breakers would
                    // make this loop throw. Each breaker is linked to the panel by setting its
                    // Panel to dest, the panel being built.
                    foreach (Galvinia.Common.EFDataAccess.Model.Breaker b in src.Breakers)
                        Mapper.Map<Common.EFDataAccess.Model.Breaker, Common.DomainObjects.DataObjects.Breaker>(b).Panel = dest;
                })
                .ForAllOtherMembers(opt => opt.Ignore());

            // The related project is reduced to its ProjectID key. ForAllOtherMembers leaves
            // members such as Breakers untouched on the model.
            cfg.CreateMap<Common.DomainObjects.DataObjects.Panel, Common.EFDataAccess.Model.Panel>()
                .ForMember(dest => dest.PanelID, opt => { opt.MapFrom(src => src.PanelID); })
                .ForMember(dest => dest.PanelName, opt => { opt.MapFrom(src => src.PanelName); })
                .ForMember(dest => dest.PanelControllerTypeID, opt => { opt.MapFrom(src => src.PanelControllerTypeID); })
                .ForMember(dest => dest.MainBreakerSize, opt => { opt.MapFrom(src => src.MainBreakerSize); })
                .ForMember(dest => dest.TransformerSize, opt => { opt.MapFrom(src => src.TransformerSize); })
                .ForMember(dest => dest.LastModified, opt => { opt.MapFrom(src => src.LastModified); })
                .ForMember(dest => dest.ProjectID, opt => { opt.MapFrom(src => src.Project.ProjectID); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
