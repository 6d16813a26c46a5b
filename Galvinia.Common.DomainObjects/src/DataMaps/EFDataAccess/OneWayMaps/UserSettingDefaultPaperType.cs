/*
 * Declares the one-way AutoMapper map that copies the ID and name of a default paper type setting
 * from the EF model into the same-named data object.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.EFDataAccess.Model;

    public static class UserSettingDefaultPaperType
    {

        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Members other than these two are ignored, so a new destination property stays unset
            // until it is added here.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.UserSettingDefaultPaperType, Galvinia.Common.DomainObjects.DataObjects.UserSettingDefaultPaperType>()
                .ForMember(dest => dest.UserSettingDefaultPaperTypeID, opt => opt.MapFrom(src => src.UserSettingDefaultPaperTypeID))
                .ForMember(dest => dest.UserSettingDefaultPaperTypeName, opt => opt.MapFrom(src => src.UserSettingDefaultPaperTypeName))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
