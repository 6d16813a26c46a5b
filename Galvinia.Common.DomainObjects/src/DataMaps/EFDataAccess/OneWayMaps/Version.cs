/*
 * Registers a one-way AutoMapper map from the data-access Version entity to the domain Version
 * object, copying eight version, date and ID fields from same-named source members.
 */
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    public static class Version
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {

            // All other destination members are ignored: they keep their defaults and validation
            // will not flag them, so a new domain field needs its own ForMember.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.Version, DomainObjects.DataObjects.Version>()
                .ForMember(dest => dest.BuildNumber, opt => opt.MapFrom(src => src.BuildNumber))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dest => dest.InstallDate, opt => opt.MapFrom(src => src.InstallDate))
                .ForMember(dest => dest.MajorNumber, opt => opt.MapFrom(src => src.MajorNumber))
                .ForMember(dest => dest.MinorNumber, opt => opt.MapFrom(src => src.MinorNumber))
                .ForMember(dest => dest.ReleaseDate, opt => opt.MapFrom(src => src.ReleaseDate))
                .ForMember(dest => dest.RevisionNumber, opt => opt.MapFrom(src => src.RevisionNumber))
                .ForMember(dest => dest.VersionID, opt => opt.MapFrom(src => src.VersionID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
