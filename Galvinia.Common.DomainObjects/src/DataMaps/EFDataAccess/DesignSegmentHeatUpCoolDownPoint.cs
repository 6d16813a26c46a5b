/*
 * Registers AutoMapper mappings in both directions between the data-access entity and the domain
 * object for a heat-up/cool-down point. A caller passes in its mapper configuration before the
 * mapper is built.
 */
using Galvinia.Common.DomainObjects.DataObjects;
using AutoMapper;
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
	public static class DesignSegmentHeatUpCoolDownPoint
	{
		public static void CreateMap( IMapperConfigurationExpression cfg)
		{
			// Entity to domain: only the ID, temperature, time and phase-change flag are copied,
			// and every other domain member is left at its default.
			cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.DesignSegmentHeatUpCoolDownPoint, Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeatUpCoolDownPoint>()
			.ForMember(dest => dest.DesignSegmentHeatUpCoolDownPointID, opt => {			opt.MapFrom(src => src.DesignSegmentHeatUpCoolDownPointID);
})			.ForMember(dest => dest.Temperature, opt => {			opt.MapFrom(src => src.Temperature);
})			.ForMember(dest => dest.Time, opt => {			opt.MapFrom(src => src.Time);
})			.ForMember(dest => dest.IsPhaseChangePoint, opt => {			opt.MapFrom(src => src.IsPhaseChangePoint);
})			.ForAllOtherMembers(opt => opt.Ignore());
			
			// Domain to entity: the foreign key DesignSegmentID is read through
			// DesignSegment.Segment.SegmentID, so the domain point must carry its parent segment
			// for the key to be filled.
			cfg.CreateMap<Galvinia.Common.DomainObjects.DataObjects.DesignSegmentHeatUpCoolDownPoint, Galvinia.Common.EFDataAccess.Model.DesignSegmentHeatUpCoolDownPoint>()
			.ForMember(dest => dest.DesignSegmentHeatUpCoolDownPointID, opt => {			opt.MapFrom(src => src.DesignSegmentHeatUpCoolDownPointID);
})			.ForMember(dest => dest.Temperature, opt => {			opt.MapFrom(src => src.Temperature);
})			.ForMember(dest => dest.Time, opt => {			opt.MapFrom(src => src.Time);
})			.ForMember(dest => dest.IsPhaseChangePoint, opt => {			opt.MapFrom(src => src.IsPhaseChangePoint);
})			.ForMember(dest => dest.DesignSegmentID, opt => {			opt.MapFrom(src => src.DesignSegment.Segment.SegmentID);
})			.ForAllOtherMembers(opt => opt.Ignore());
			
		}
	}
}
