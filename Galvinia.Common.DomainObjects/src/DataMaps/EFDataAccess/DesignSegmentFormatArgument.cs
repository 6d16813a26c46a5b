/*
 * Defines the AutoMapper maps between EF and domain DesignSegmentFormatArgument objects. Entity to
 * domain copies the ID, position and argument text. When the argument is mapped by itself, an
 * after-map step also maps its parent segment and links the two objects to each other. Domain to
 * entity copies the scalar fields and the DesignSegmentID foreign key, and leaves the navigation
 * property alone.
 */
using AutoMapper;
using EFModel = Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class DesignSegmentFormatArgument
    {
        /// <summary>
        /// This is the context item key that the after-map step checks to tell whether the
        /// DesignSegment map is driving the mapping.
        /// </summary>
        internal const string SegmentMappingKey = "DesignSegmentFormatArgument.MappingSegment";

        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<EFModel.DesignSegmentFormatArgument, DomainObjects.DataObjects.DesignSegmentFormatArgument>()
                .ForMember(dest => dest.DesignSegmentFormatArgumentID, opt => opt.MapFrom(src => src.DesignSegmentFormatArgumentID))
                .ForMember(dest => dest.FormatPosition, opt => opt.MapFrom(src => src.FormatPosition))
                .ForMember(dest => dest.FormatArgument, opt => opt.MapFrom(src => src.FormatArgument))
                .AfterMap((src, dest, context) => {
                    // Arguments mapped by the DesignSegment map are linked to their segment by that map.
                    if (context.Items.ContainsKey(SegmentMappingKey))
                        return;
                    // This goes through the static Mapper rather than the current context. So the
                    // static configuration must already hold the DesignSegment map, and each
                    // argument mapped alone gets its own new segment object.
                    var aOriginal = Mapper.Map<EFModel.DesignSegment, DomainObjects.DataObjects.DesignSegment>(src.DesignSegment);
                    // The argument is added to the new segment's list and also points back to it,
                    // so navigation works from either side.
                    aOriginal.DesignSegmentFormatArguments.Add(dest);
                    dest.DesignSegment = aOriginal;
                })
                .ForAllOtherMembers(opt => opt.Ignore());

            // The foreign key comes only from the scalar DesignSegmentID. A DesignSegment object
            // set on the domain side does not affect it.
            cfg.CreateMap<DomainObjects.DataObjects.DesignSegmentFormatArgument, EFModel.DesignSegmentFormatArgument>()
                .ForMember(dest => dest.DesignSegmentFormatArgumentID, opt => opt.MapFrom(src => src.DesignSegmentFormatArgumentID))
                .ForMember(dest => dest.FormatPosition, opt => opt.MapFrom(src => src.FormatPosition))
                .ForMember(dest => dest.FormatArgument, opt => opt.MapFrom(src => src.FormatArgument))
                .ForMember(dest => dest.DesignSegmentID, opt => opt.MapFrom(src => src.DesignSegmentID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
