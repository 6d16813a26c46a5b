/*
 * Registers a pair of AutoMapper maps between the stored user entity and the domain user, one for
 * reading and one for saving. Both copy the same six values under identical names: the key, the
 * user name, the display name, the creation and last-activity dates, and the Windows security
 * identifier. Everything else on either side is ignored.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    /// <summary>
    /// Maps a user both ways; the settings held on the domain user are not stored with it.
    /// </summary>
    internal class User
    {
        /// <summary>
        /// Unlike the user-settings map, saving here also copies UserID, so the entity's key is
        /// taken from the business object.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Reading direction. A property added to either class stays uncopied until it is
            // listed here and in the saving map below.
            cfg.CreateMap<Edm.User, DataObjects.User>()
                .ForMember(dest => dest.UserID, opt => opt.MapFrom(src => src.UserID))
                .ForMember(dest => dest.Username, opt => opt.MapFrom(src => src.Username))
                .ForMember(dest => dest.DisplayName, opt => opt.MapFrom(src => src.DisplayName))
                .ForMember(dest => dest.CreatedDate, opt => opt.MapFrom(src => src.CreatedDate))
                .ForMember(dest => dest.LastActivityDate, opt => opt.MapFrom(src => src.LastActivityDate))
                .ForMember(dest => dest.WindowsUserSecurityIdentifier, opt => opt.MapFrom(src => src.WindowsUserSecurityIdentifier))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Saving writes the keys of the related rows, not the related rows themselves.
            cfg.CreateMap<DataObjects.User, Edm.User>()
                .ForMember(dest => dest.UserID, opt => opt.MapFrom(src => src.UserID))
                .ForMember(dest => dest.Username, opt => opt.MapFrom(src => src.Username))
                .ForMember(dest => dest.DisplayName, opt => opt.MapFrom(src => src.DisplayName))
                .ForMember(dest => dest.CreatedDate, opt => opt.MapFrom(src => src.CreatedDate))
                .ForMember(dest => dest.LastActivityDate, opt => opt.MapFrom(src => src.LastActivityDate))
                .ForMember(dest => dest.WindowsUserSecurityIdentifier, opt => opt.MapFrom(src => src.WindowsUserSecurityIdentifier))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
