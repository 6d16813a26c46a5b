/*
 * Registers AutoMapper maps in both directions between the EF Unit entity and the domain Unit,
 * copying the ID and the four metric fields one-to-one.
 */
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class Unit
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Any other member of the domain Unit is ignored and keeps its default, so a new field
            // needs its own ForMember in both maps.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.Unit, Galvinia.Common.DomainObjects.DataObjects.Unit>()
                .ForMember(dest => dest.UnitID, opt => opt.MapFrom(src => src.UnitID))
                .ForMember(dest => dest.GeneralMetric, opt => opt.MapFrom(src => src.GeneralMetric))
                .ForMember(dest => dest.InsulationMetric, opt => opt.MapFrom(src => src.InsulationMetric))
                .ForMember(dest => dest.PipeMetric, opt => opt.MapFrom(src => src.PipeMetric))
                .ForMember(dest => dest.TemperatureMetric, opt => opt.MapFrom(src => src.TemperatureMetric))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The reverse map lists the same five members, so a round trip keeps those values, and
            // other entity members are left untouched.
            cfg.CreateMap<Galvinia.Common.DomainObjects.DataObjects.Unit, Galvinia.Common.EFDataAccess.Model.Unit>()
                .ForMember(dest => dest.UnitID, opt => opt.MapFrom(src => src.UnitID))
                .ForMember(dest => dest.GeneralMetric, opt => opt.MapFrom(src => src.GeneralMetric))
                .ForMember(dest => dest.InsulationMetric, opt => opt.MapFrom(src => src.InsulationMetric))
                .ForMember(dest => dest.PipeMetric, opt => opt.MapFrom(src => src.PipeMetric))
                .ForMember(dest => dest.TemperatureMetric, opt => opt.MapFrom(src => src.TemperatureMetric))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
