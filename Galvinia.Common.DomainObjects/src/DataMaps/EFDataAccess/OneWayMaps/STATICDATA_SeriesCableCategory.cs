/*
 * Registers a one-way AutoMapper map that copies cable-category rows from the EF model type into
 * the STATICDATA_SeriesCableCategory_CT data object, property by property under matching names.
 * CreateMap must be called on the configuration expression while the mapper configuration is being
 * built. No reverse map is declared, so data objects cannot be mapped back through this class.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.EFDataAccess.Model;

    class STATICDATA_SeriesCableCategory
    {

        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Both types are fully qualified because inside this class the bare name would resolve
            // to the class itself, not the EF model type.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.STATICDATA_SeriesCableCategory, Galvinia.Common.DomainObjects.DataObjects.STATICDATA_SeriesCableCategory_CT>()
                .ForMember(dest => dest.actual_channel_height, opt => opt.MapFrom(src => src.actual_channel_height))
                .ForMember(dest => dest.ArrayPosition, opt => opt.MapFrom(src => src.ArrayPosition))
                .ForMember(dest => dest.cable_cover, opt => opt.MapFrom(src => src.cable_cover))
                .ForMember(dest => dest.cable_num_end, opt => opt.MapFrom(src => src.cable_num_end))
                .ForMember(dest => dest.cable_num_start, opt => opt.MapFrom(src => src.cable_num_start))
                .ForMember(dest => dest.hazardous_temp_limit, opt => opt.MapFrom(src => src.hazardous_temp_limit))
                .ForMember(dest => dest.max_conductor_temp, opt => opt.MapFrom(src => src.max_conductor_temp))
                .ForMember(dest => dest.max_sheath_temp, opt => opt.MapFrom(src => src.max_sheath_temp))
                .ForMember(dest => dest.op_amps_limit, opt => opt.MapFrom(src => src.op_amps_limit))
                .ForMember(dest => dest.spiral_channel_height, opt => opt.MapFrom(src => src.spiral_channel_height))
                .ForMember(dest => dest.startup_amps_limit, opt => opt.MapFrom(src => src.startup_amps_limit))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
