/*
 * Registers a one-way AutoMapper map from the data-access WeatherBarrier entity to the domain
 * WeatherBarrier object, copying only its ID, emissivity and name.
 */
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    public static class WeatherBarrier
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Unlisted destination members are ignored and stay at their defaults.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.WeatherBarrier, DomainObjects.DataObjects.WeatherBarrier>()
            .ForMember(dest => dest.WeatherBarrierID, opt => opt.MapFrom(src => src.WeatherBarrierID))
                 .ForMember(dest => dest.Emissivity, opt => opt.MapFrom(src => src.Emissivity))
                .ForMember(dest => dest.WeatherBarrierName, opt => opt.MapFrom(src => src.WeatherBarrierName))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
