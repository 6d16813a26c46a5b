/*
 * Registers AutoMapper mappings in both directions for the link between a design segment and an
 * MIQ heater, copying only key fields.
 */
using Galvinia.Common.DomainObjects.DataObjects;
 
using AutoMapper;
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
	public static class DesignSegmentMIQHeater
	{
		public static void CreateMap( IMapperConfigurationExpression cfg)
		{
			cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.DesignSegmentMIQHeater, Galvinia.Common.DomainObjects.DataObjects.DesignSegmentMIQHeater>()
			.ForMember(dest => dest.DesignSegmentMIQHeaterID, opt => {			opt.MapFrom(src => src.DesignSegmentMIQHeaterID);
})			.ForMember(dest => dest.DesignMIQHeaterID, opt => {			opt.MapFrom(src => src.DesignMIQHeaterID);
})			.ForAllOtherMembers(opt => opt.Ignore());
			
			// Going back to the entity, both foreign keys come from related domain objects rather
			// than flat fields: the heater key from DesignMIQHeater and the segment key from
			// DesignSegment.Segment, so those objects must be set.
			cfg.CreateMap<Galvinia.Common.DomainObjects.DataObjects.DesignSegmentMIQHeater, Galvinia.Common.EFDataAccess.Model.DesignSegmentMIQHeater>()
			.ForMember(dest => dest.DesignSegmentMIQHeaterID, opt => {			opt.MapFrom(src => src.DesignSegmentMIQHeaterID);
})			.ForMember(dest => dest.DesignMIQHeaterID, opt => {			opt.MapFrom(src => src.DesignMIQHeater.DesignMIQHeaterID);
})			.ForMember(dest => dest.DesignSegmentID, opt => {			opt.MapFrom(src => src.DesignSegment.Segment.SegmentID);
})			.ForAllOtherMembers(opt => opt.Ignore());
			
		}
	}
}
