/*
 * Defines the AutoMapper maps between EF and domain DesignSegmentHeaterSet objects, which link a
 * design segment to a design heater set by ID. Entity to domain copies the three IDs. Domain to
 * entity prefers the ID of a linked object over the stored scalar ID.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using EFModel = Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class DesignSegmentHeaterSet
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Only IDs are copied here, so the DesignSegment and DesignHeaterSet navigation
            // objects stay unset on the result.
            cfg.CreateMap<EFModel.DesignSegmentHeaterSet, DomainObjects.DataObjects.DesignSegmentHeaterSet>()
                .ForMember(dest => dest.DesignSegmentHeaterSetID, opt => opt.MapFrom(src => src.DesignSegmentHeaterSetID))
                .ForMember(dest => dest.DesignHeaterSetID, opt => opt.MapFrom(src => src.DesignHeaterSetID))
                .ForMember(dest => dest.DesignSegmentID, opt => opt.MapFrom(src => src.DesignSegmentID))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Example: if DesignSegment has ID 7 and DesignSegmentID is 0, the result is 7. If
            // DesignSegment is null and DesignSegmentID is 5, the result is 5. The same rule
            // applies to DesignHeaterSetID.
            cfg.CreateMap<DomainObjects.DataObjects.DesignSegmentHeaterSet, EFModel.DesignSegmentHeaterSet>()
                .ForMember(dest => dest.DesignSegmentHeaterSetID, opt => opt.MapFrom(src => src.DesignSegmentHeaterSetID))
                .ForMember(dest => dest.DesignSegmentID, opt => opt.MapFrom(src => src.DesignSegment == null ? src.DesignSegmentID : src.DesignSegment.ID))
                .ForMember(dest => dest.DesignHeaterSetID, opt => opt.MapFrom(src => src.DesignHeaterSet == null ? src.DesignHeaterSetID : src.DesignHeaterSet.ID))
                .BeforeMap((domain, data) => { })
                .AfterMap((domain, data) => { })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
