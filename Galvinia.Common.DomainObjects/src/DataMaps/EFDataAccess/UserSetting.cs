namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    /// <summary>
    /// Maps a user's settings both ways; unit, agency and paper type are linked by their keys.
    /// </summary>
    internal class UserSetting
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Edm.UserSetting, DataObjects.UserSetting>()
                .ForMember(dest => dest.UserSettingsID, opt => opt.MapFrom(src => src.UserSettingsID))
                .ForMember(dest => dest.Username, opt => opt.MapFrom(src => src.Username))
                .ForMember(dest => dest.DefaultUnitID, opt => opt.MapFrom(src => src.DefaultUnitID))
                .ForMember(dest => dest.VisiTraceDefaultFilename, opt => opt.MapFrom(src => src.VisiTraceDefaultFilename))
                .ForMember(dest => dest.DefaultElectricalStandardsAgencyId, opt => opt.MapFrom(src => src.DefaultElectricalStandardsAgencyId))
                .ForMember(dest => dest.UserSettingDefaultPaperTypeID, opt => opt.MapFrom(src => src.UserSettingDefaultPaperTypeID))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Saving writes the keys of the related rows, not the related rows themselves. The
            // row's own key is the database's identity: a save matched by user name keeps it.
            cfg.CreateMap<DataObjects.UserSetting, Edm.UserSetting>()
                .ForMember(dest => dest.UserSettingsID, opt => opt.Ignore())
                .ForMember(dest => dest.Username, opt => opt.MapFrom(src => src.Username))
                .ForMember(dest => dest.DefaultUnitID, opt => opt.MapFrom(src => src.DefaultUnitID))
                .ForMember(dest => dest.VisiTraceDefaultFilename, opt => opt.MapFrom(src => src.VisiTraceDefaultFilename))
                .ForMember(dest => dest.DefaultElectricalStandardsAgencyId, opt => opt.MapFrom(src => src.DefaultElectricalStandardsAgencyId))
                .ForMember(dest => dest.UserSettingDefaultPaperTypeID, opt => opt.MapFrom(src => src.UserSettingDefaultPaperTypeID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
