/*
 * Registers a two-way AutoMapper map between the EF model and the domain
 * ExternalLoadCircuitBreaker, which links a breaker to an external load circuit. Reading from the
 * store copies three ID columns; writing back takes the two foreign keys from the domain object's
 * Breaker and ExternalLoadCircuit references. CreateMap must be called on the configuration before
 * a mapper is built from it.
 */
using AutoMapper;
using System.Data.Linq;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class ExternalLoadCircuitBreaker
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Store-to-domain direction: only the three listed IDs are copied, so any domain
            // member not named here keeps its default after mapping.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.ExternalLoadCircuitBreaker, Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitBreaker>()
                .ForMember(dest => dest.ExternalLoadCircuitBreakerID, opt =>
                {
                    opt.MapFrom(src => src.ExternalLoadCircuitBreakerID);
                })
                .ForMember(dest => dest.BreakerID, opt =>
                {
                    opt.MapFrom(src => src.BreakerID);
                })
                .ForMember(dest => dest.ExternalLoadCircuitID, opt =>
                {
                    opt.MapFrom(src => src.ExternalLoadCircuitID);
                })
                .ForAllOtherMembers(opt => opt.Ignore());


            cfg.CreateMap<Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitBreaker, Galvinia.Common.EFDataAccess.Model.ExternalLoadCircuitBreaker>()
                .ForMember(dest => dest.ExternalLoadCircuitBreakerID, opt =>
                {
                    opt.MapFrom(src => src.ExternalLoadCircuitBreakerID);
                })
                .ForMember(dest => dest.BreakerID, opt =>
                {
                    // The key is read from the referenced breaker's ID, because the domain side
                    // holds the breaker as an object.
                    opt.MapFrom(src => src.Breaker.ID);
                })
                .ForMember(dest => dest.ExternalLoadCircuitID, opt =>
                {
                    opt.MapFrom(src => src.ExternalLoadCircuit.ID);
                })
                .ForMember(dest => dest.ExternalLoadCircuit, opt =>
                {
                    // Navigation properties are left unset, so only the key columns mapped above
                    // express the relationships on the entity.
                    opt.Ignore();
                })
                .ForMember(dest => dest.Breaker, opt =>
                {
                    opt.Ignore();
                })
                .ForAllOtherMembers(opt => opt.Ignore());

        }
    }
}
