/*
 * Adds a one-way map from the entity-model MIQColdLeadSize to the domain MIQColdLeadSize while the
 * mapper configuration is assembled.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    internal class MIQColdLeadSize
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Copies IsDefault, the ID and Size. All other destination members are ignored, so
            // they keep their defaults after mapping.
            cfg.CreateMap<Edm.MIQColdLeadSize, DomainObjects.DataObjects.MIQColdLeadSize>()
                .ForMember(dest => dest.IsDefault, opt => opt.MapFrom(src => src.IsDefault))
                .ForMember(dest => dest.MIQColdLeadSizeID, opt => opt.MapFrom(src => src.MIQColdLeadSizeID))
                .ForMember(dest => dest.Size, opt => opt.MapFrom(src => src.Size))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
