/*
 * Registers two-way AutoMapper maps between the EF model Breaker and the DTO Breaker, copying only
 * the members named here. Going from model to DTO, it also maps each related design circuit
 * breaker, design heater set breaker and external load circuit breaker, and links each result back
 * to the new DTO. Going from DTO to model, it takes the panel key from the DTO's Panel.
 */
using AutoMapper;
using Model = Galvinia.Common.EFDataAccess.Model;
using DTO = Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class Breaker
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // ForAllOtherMembers ignores every destination member not listed, so those members
            // keep their default values.
            cfg.CreateMap<Model.Breaker, DTO.Breaker>()
                .ForMember(dest => dest.BreakerID, opt => { opt.MapFrom(src => src.BreakerID); })
                .ForMember(dest => dest.BreakerNumber, opt => { opt.MapFrom(src => src.BreakerNumber); })
                .ForMember(dest => dest.ControlPoint, opt => { opt.MapFrom(src => src.ControlPoint); })
                .ForMember(dest => dest.BreakerPhaseTypeID, opt => opt.MapFrom(src => src.BreakerPhaseTypeID))
                .ForMember(dest => dest.SpaceNumber, opt => opt.MapFrom(src => src.SpaceNumber))
                .AfterMap((src, dest, context) =>
                {
                    // These children go through the static Mapper rather than the passed context,
                    // so the static Mapper needs maps for these child types before this runs.
                    foreach (Model.DesignCircuitBreaker designCircuitBreaker in src.DesignCircuitBreakers)
                    {
                        var map = Mapper.Map<DTO.DesignCircuitBreaker>(designCircuitBreaker);
                        // Pointing each mapped child at dest ties it to the breaker DTO being
                        // built, not to a separate copy.
                        map.Breaker = dest;
                    }
                    foreach (Model.DesignHeaterSetBreaker designHeaterSetBreaker in src.DesignHeaterSetBreakers)
                    {
                        var map = Mapper.Map<DTO.DesignHeaterSetBreaker>(designHeaterSetBreaker);
                        map.Breaker = dest;
                    }
                    foreach (var externalLoadCircuitBreaker in src.ExternalLoadCircuitBreakers)
                    {
                        var map = Mapper.Map<DTO.ExternalLoadCircuitBreaker>(externalLoadCircuitBreaker);
                        map.Breaker = dest;
                    }
                })
                .ForAllOtherMembers(opt => { opt.Ignore(); });

            // Only scalar columns are set on the model, and all navigation members are ignored.
            cfg.CreateMap<DTO.Breaker, Model.Breaker>()
                .ForMember(dest => dest.BreakerID, opt => { opt.MapFrom(src => src.BreakerID); })
                .ForMember(dest => dest.BreakerNumber, opt => { opt.MapFrom(src => src.BreakerNumber); })
                .ForMember(dest => dest.ControlPoint, opt => { opt.MapFrom(src => src.ControlPoint); })
				.ForMember(dest => dest.PanelID, opt => { opt.MapFrom(src => src.Panel.PanelID); })
                .ForMember(dest => dest.BreakerPhaseTypeID, opt => opt.MapFrom(src => src.BreakerPhaseTypeID))
                .ForMember(dest => dest.SpaceNumber, opt => opt.MapFrom(src => src.SpaceNumber))
                .ForAllOtherMembers(opt => { opt.Ignore(); });
        }
    }
}
