/*
 * Registers AutoMapper maps in both directions between the EF SegmentHeatSink entity and its
 * domain counterpart. The entity-to-domain map copies the scalar columns and then attaches a
 * mapped DesignSegmentHeatSink that points back at the new domain object. The domain-to-entity map
 * fills foreign keys from related domain objects and leaves the navigation properties unset.
 */
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class SegmentHeatSink
    {
        /// <summary>
        /// Must run on the configuration before the mapper is built. Every member not listed is
        /// ignored, so a new property stays at its default until a ForMember is added here.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.SegmentHeatSink, Galvinia.Common.DomainObjects.DataObjects.SegmentHeatSink>()
                .ForMember(dest => dest.SegmentHeatSinkID, opt => opt.MapFrom(src => src.SegmentHeatSinkID))
                .ForMember(dest => dest.Quantity, opt => opt.MapFrom(src => src.Quantity))
                .ForMember(dest => dest.SupportSpacing, opt => opt.MapFrom(src => src.SupportSpacing))
                .ForMember(dest => dest.AllocationMultiplier, opt => opt.MapFrom(src => src.AllocationMultiplier))
                .ForMember(dest => dest.HeatSinkPipePropertyID, opt => opt.MapFrom(src => src.HeatSinkPipePropertyID))
                .AfterMap((Galvinia.Common.EFDataAccess.Model.SegmentHeatSink src, Galvinia.Common.DomainObjects.DataObjects.SegmentHeatSink dest, ResolutionContext context) =>
                {
                    if (src.DesignSegmentHeatSink != null)
                    {
                        // Uses the static Mapper rather than the context, so this only works once
                        // the static configuration also holds the DesignSegmentHeatSink map.
                        var mappedDesignSegmentHeatSink = Mapper.Map<Galvinia.Common.EFDataAccess.Model.DesignSegmentHeatSink, Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeatSink>(src.DesignSegmentHeatSink);
                        // Sets the child's back-reference to this same domain instance, so parent
                        // and child refer to each other.
                        mappedDesignSegmentHeatSink.SegmentHeatSink = dest;
                        dest.DesignSegmentHeatSink = mappedDesignSegmentHeatSink;
                    }
                })
                .ForAllOtherMembers(opt => opt.Ignore());

            cfg.CreateMap<Galvinia.Common.DomainObjects.DataObjects.SegmentHeatSink, Galvinia.Common.EFDataAccess.Model.SegmentHeatSink>()
                .ForMember(dest => dest.SegmentHeatSinkID, opt => opt.MapFrom(src => src.SegmentHeatSinkID))
                .ForMember(dest => dest.Quantity, opt => opt.MapFrom(src => src.Quantity))
                .ForMember(dest => dest.SupportSpacing, opt => opt.MapFrom(src => src.SupportSpacing))
                .ForMember(dest => dest.AllocationMultiplier, opt => opt.MapFrom(src => src.AllocationMultiplier))
                .ForMember(dest => dest.HeatSinkPipePropertyID, opt => opt.MapFrom(src => src.HeatSinkPipeProperty.ID))
                .ForMember(dest => dest.HeatSinkPipeProperty, opt => opt.Ignore())
                .ForMember(dest => dest.SegmentID, opt => opt.MapFrom(src => src.Segment.ID))
                .ForMember(dest => dest.Segment, opt => opt.Ignore())
                .AfterMap((Galvinia.Common.DomainObjects.DataObjects.SegmentHeatSink src, Galvinia.Common.EFDataAccess.Model.SegmentHeatSink dest, ResolutionContext context) =>
                {
                    if (src.DesignSegmentHeatSink != null)
                    {
                        var mappedDesignSegmentHeatSink = Mapper.Map<Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeatSink, Galvinia.Common.EFDataAccess.Model.DesignSegmentHeatSink>(src.DesignSegmentHeatSink);
                    }
                })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
