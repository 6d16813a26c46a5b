/*
 * Registers two-way AutoMapper mappings between the Entity Framework model and the domain object
 * for a heater-set breaker link. Each direction copies only its listed key properties and ignores
 * every other member. CreateMap must run on the configuration before the mapper is built.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    internal class DesignHeaterSetBreaker
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Loading copies the three IDs as plain values and leaves the domain object's Breaker
            // and DesignHeaterSet references unset.
            cfg.CreateMap<Common.EFDataAccess.Model.DesignHeaterSetBreaker, Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSetBreaker>()
                .ForMember(dest => dest.BreakerID, opt => { opt.MapFrom(src => src.BreakerID); })
                .ForMember(dest => dest.DesignHeaterSetID, opt => { opt.MapFrom(src => src.DesignHeaterSetID); })
                .ForMember(dest => dest.DesignHeaterSetBreakerID, opt => { opt.MapFrom(src => src.DesignHeaterSetBreakerID); })
                .ForAllOtherMembers(opt => opt.Ignore());

            cfg.CreateMap<Galvinia.Common.DomainObjects.DataObjects.DesignHeaterSetBreaker, Common.EFDataAccess.Model.DesignHeaterSetBreaker>()
                .ForMember(dest => dest.Breaker, opt => { opt.Ignore(); })
                .ForMember(dest => dest.BreakerID, opt => { opt.MapFrom(src => src.Breaker.BreakerID); })
                .ForMember(dest => dest.DesignHeaterSetID, opt => { opt.MapFrom(src => src.DesignHeaterSet.ID); })
                .ForMember(dest => dest.DesignHeaterSetBreakerID, opt => { opt.MapFrom(src => src.DesignHeaterSetBreakerID); })
                .ForAllOtherMembers(opt => opt.Ignore());


        }
    }

}
