/*
 * Registers a one-way AutoMapper map from the entity-model LocalConfiguration to the domain
 * LocalConfiguration. Call it while the mapper configuration is being built.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    public static class LocalConfiguration
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Only the three configuration_ members are copied. ForAllOtherMembers ignores every
            // other destination member, so those stay unset and are not reported as unmapped.
            cfg.CreateMap<Edm.LocalConfiguration, DomainObjects.DataObjects.LocalConfiguration>()
                .ForMember(dest => dest.configuration_name, opt => opt.MapFrom(src => src.configuration_name))
                .ForMember(dest => dest.configuration_type, opt => opt.MapFrom(src => src.configuration_type))
                .ForMember(dest => dest.configuration_value, opt => opt.MapFrom(src => src.configuration_value))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
