/*
 * Registers AutoMapper maps in both directions between the Entity Framework DesignCircuitBreaker
 * entity and its domain counterpart, carrying only three key values. With no access modifier the
 * class is internal, and its static CreateMap takes the shared configuration expression.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    class DesignCircuitBreaker
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Only the three IDs are copied, and every other domain member stays at its default.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.DesignCircuitBreaker, DataObjects.DesignCircuitBreaker>()
                .ForMember(dest => dest.BreakerID, opt => opt.MapFrom(src => src.BreakerID))
                .ForMember(dest => dest.DesignCircuitID, opt => opt.MapFrom(src => src.DesignCircuitID))
                .ForMember(dest => dest.DesignCircuitBreakerID, opt => opt.MapFrom(src => src.DesignCircuitBreakerID))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The breaker and design-circuit keys come from the related domain objects, not from
            // ID properties; the Breaker navigation and all other entity members are left unset,
            // so the entity carries only keys.
            cfg.CreateMap<DataObjects.DesignCircuitBreaker, Galvinia.Common.EFDataAccess.Model.DesignCircuitBreaker>()
                .ForMember(dest => dest.BreakerID, opt => opt.MapFrom(src => src.Breaker.BreakerID))
                .ForMember(dest => dest.DesignCircuitID, opt => opt.MapFrom(src => src.DesignCircuit.ID))
                .ForMember(dest => dest.DesignCircuitBreakerID, opt => opt.MapFrom(src => src.DesignCircuitBreakerID))
                .ForMember(dest => dest.Breaker, opt => opt.Ignore())

                .ForAllOtherMembers(opt => opt.Ignore());
                
        }
    }
}
