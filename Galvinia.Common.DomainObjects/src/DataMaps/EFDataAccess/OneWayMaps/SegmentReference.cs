/*
 * Registers a one-way AutoMapper map from the EFDataAccess segment reference to the domain
 * SegmentReference, copying its ID, reference number and Segment.
 */
using AutoMapper;
using Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    public static class SegmentReference
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.SegmentReference, Galvinia.Common.DomainObjects.DataObjects.SegmentReference>()
                .ForMember(dest => dest.SegmentReferenceID, opt => opt.MapFrom(src => src.SegmentReferenceID))
                .ForMember(dest => dest.ReferenceNumber, opt => opt.MapFrom(src => src.ReferenceNumber))
                .ForMember(dest => dest.Segment, opt => opt.MapFrom(src => src.Segment))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
