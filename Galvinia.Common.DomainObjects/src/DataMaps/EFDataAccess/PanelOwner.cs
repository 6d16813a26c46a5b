/*
 * Registers two AutoMapper maps between the entity and service panel owner types, one for each
 * direction. Both copy the revision, hash and conflict fields. The entity-to-service map carries
 * Panel and User across as objects, while the reverse map reduces them to PanelID and UserID and
 * leaves both navigation properties empty.
 */
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    /// <summary>
    /// Holds no state; its only method adds maps to the configuration it is handed.
    /// </summary>
    public static class PanelOwner
    {
        /// <summary>
        /// Must run before the mapper configuration is built. Because of ForAllOtherMembers, a
        /// member added to either type is not copied until it is listed here.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // EntityModel -> ServiceModel
            cfg.CreateMap<Common.EFDataAccess.Model.PanelOwner, Common.DomainObjects.DataObjects.PanelOwner>()
                .ForMember(dest => dest.ServerRevision, opt => opt.MapFrom(src => src.ServerRevision))
                .ForMember(dest => dest.ServerRevisionDate, opt => opt.MapFrom(src => src.ServerRevisionDate))
                .ForMember(dest => dest.HashValue, opt => opt.MapFrom(src => src.HashValue))
                .ForMember(dest => dest.ClientRevision, opt => opt.MapFrom(src => src.ClientRevision))
                .ForMember(dest => dest.IsConflict, opt => opt.MapFrom(src => src.IsConflict))
                .ForMember(dest => dest.Panel, opt => opt.MapFrom(src => src.Panel))
                .ForMember(dest => dest.User, opt => opt.MapFrom(src => src.User))
                .ForAllOtherMembers(opt => opt.Ignore())
                ;

            // ServiceModel -> EntityModel
            cfg.CreateMap<DataObjects.PanelOwner, Common.EFDataAccess.Model.PanelOwner>()
                .ForMember(dest => dest.ServerRevision, opt => opt.MapFrom(src => src.ServerRevision))
                .ForMember(dest => dest.ServerRevisionDate, opt => opt.MapFrom(src => src.ServerRevisionDate))
                .ForMember(dest => dest.HashValue, opt => opt.MapFrom(src => src.HashValue))
                .ForMember(dest => dest.ClientRevision, opt => opt.MapFrom(src => src.ClientRevision))
                .ForMember(dest => dest.IsConflict, opt => opt.MapFrom(src => src.IsConflict))
                .ForMember(dest => dest.PanelID, opt => opt.MapFrom(src => src.Panel.PanelID))
                .ForMember(dest => dest.UserID, opt => opt.MapFrom(src => src.User.UserID))
                .ForMember(dest => dest.Panel, opt => opt.Ignore())
                .ForMember(dest => dest.User, opt => opt.Ignore())
                .ForAllOtherMembers(opt => opt.Ignore())
                ;

        }
    }
}
