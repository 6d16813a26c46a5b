/*
 * Registers a one-way map from the EF model DefaultMIQSpecification to the domain
 * DefaultMIQSpecification, copying thirteen named members one to one and ignoring the rest. The
 * same source type is also mapped to ConnectionDefaultMIQSpecification. AutoMapper keys each map
 * by its source and destination pair, so both maps can live in one configuration.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;


namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    internal static class DefaultMIQSpecification
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Each member is listed explicitly, so a member added to either class is not copied
            // until a ForMember line is added for it. Where a source member and a destination
            // member differ in type, AutoMapper needs a matching map or conversion in the same
            // configuration.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.DefaultMIQSpecification, DataObjects.DefaultMIQSpecification>()
                .ForMember(dest => dest.DefaultMIQSpecificationID, opt => opt.MapFrom(src => src.DefaultMIQSpecificationID))
                .ForMember(dest => dest.ColdLeadLength, opt => opt.MapFrom(src => src.ColdLeadLength))
                .ForMember(dest => dest.IsAttachmentMethodTieWire, opt => opt.MapFrom(src => src.IsAttachmentMethodTieWire))
                .ForMember(dest => dest.IsColdLeadLengthCustom, opt => opt.MapFrom(src => src.IsColdLeadLengthCustom))
                .ForMember(dest => dest.IsColdLeadLengthMetric, opt => opt.MapFrom(src => src.IsColdLeadLengthMetric))
                .ForMember(dest => dest.IsGlandThreadTypeMetric, opt => opt.MapFrom(src => src.IsGlandThreadTypeMetric))
                .ForMember(dest => dest.IsLaserWeld, opt => opt.MapFrom(src => src.IsLaserWeld))
                .ForMember(dest => dest.IsPullingEye, opt => opt.MapFrom(src => src.IsPullingEye))
                .ForMember(dest => dest.IsReverseGland, opt => opt.MapFrom(src => src.IsReverseGland))
                .ForMember(dest => dest.MIQColdLeadSize, opt => opt.MapFrom(src => src.MIQColdLeadSize))
                .ForMember(dest => dest.MIQMethodOfProtection, opt => opt.MapFrom(src => src.MIQMethodOfProtection))
                .ForMember(dest => dest.MIQQuickDisconnect, opt => opt.MapFrom(src => src.MIQQuickDisconnect))
                .ForMember(dest => dest.Notes, opt => opt.MapFrom(src => src.Notes))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
