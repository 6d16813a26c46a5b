/*
 * Defines the AutoMapper maps between EF and domain DesignSegmentHeatSink objects. Only the
 * per-heat-sink loss and allocation values move in both directions. The domain-to-entity map also
 * sets the SegmentHeatSinkID foreign key.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using EFModel = Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class DesignSegmentHeatSink
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // No key or navigation member is filled in this direction. The domain object gets only
            // the two numeric values, and everything else keeps its default.
            cfg.CreateMap<EFModel.DesignSegmentHeatSink, DomainObjects.DataObjects.DesignSegmentHeatSink>()                
                .ForMember(dest => dest.HeatLossPerHeatSink, opt => opt.MapFrom(src => src.HeatLossPerHeatSink))
                .ForMember(dest => dest.AllocationPerHeatSink, opt => opt.MapFrom(src => src.AllocationPerHeatSink))
                .ForAllOtherMembers(opt => opt.Ignore());

            #region Domain to Data
            // SegmentHeatSinkID is read from the linked SegmentHeatSink object, not from a scalar
            // ID on the source.
            cfg.CreateMap<DomainObjects.DataObjects.DesignSegmentHeatSink, EFModel.DesignSegmentHeatSink>()
                .ForMember(dest => dest.HeatLossPerHeatSink, opt => opt.MapFrom(src => src.HeatLossPerHeatSink))
                .ForMember(dest => dest.AllocationPerHeatSink, opt => opt.MapFrom(src => src.AllocationPerHeatSink))
                .ForMember(dest => dest.SegmentHeatSinkID, opt => opt.MapFrom(src => src.SegmentHeatSink.SegmentHeatSinkID))
                .ForAllOtherMembers(opt => opt.Ignore());
            #endregion
        }
    }
}
