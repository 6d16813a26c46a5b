/*
 * Registers AutoMapper maps between the EF project-owner entity and its data object in both
 * directions. Reading keeps the User and Project as whole objects, while writing flattens them
 * into UserID and ProjectID keys. In both maps, any member not listed is ignored.
 */
using System.Data.Linq;

using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.EFDataAccess.Model;

using EFModel = Galvinia.Common.EFDataAccess.Model;
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    /// <summary>
    /// Maps the DTO <see cref="ProjectOwner"/> to EF Model <see cref="EFModel.ProjectOwner "/>
    /// </summary>
    public static class ProjectOwner
    {
        /// <summary>
        /// Has to be called while the mapper configuration is built. Being public and static, it
        /// can be invoked without an instance.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // The sync state (server and client revisions, their dates and HashValue) and
            // IsDeactivated are copied one to one. The User and Project members pass across as
            // whole objects rather than as ID values.
            cfg.CreateMap<EFModel.ProjectOwner, DomainObjects.DataObjects.ProjectOwner>()
                .ForMember(dest => dest.ServerRevision, opt => opt.MapFrom(src => src.ServerRevision))
                .ForMember(dest => dest.ServerRevisionDate, opt => opt.MapFrom(src => src.ServerRevisionDate))
                .ForMember(dest => dest.HashValue, opt => opt.MapFrom(src => src.HashValue))
                .ForMember(dest => dest.ClientRevision, opt => opt.MapFrom(src => src.ClientRevision))
                .ForMember(dest => dest.ClientLastSynchronizedDate, opt => opt.MapFrom(src => src.ClientLastSynchronizedDate))
                .ForMember(dest => dest.IsDeactivated, opt => opt.MapFrom(src => src.IsDeactivated))
                .ForMember(dest => dest.User, opt => opt.MapFrom(src => src.User))
                .ForMember(dest => dest.Project, opt => opt.MapFrom(src => src.Project)).ForAllOtherMembers(opt => opt.Ignore());

            // User and Project are reduced to their keys. For example, an owner whose User.UserID
            // is 7 and Project.ProjectID is 3 yields an entity with UserID 7 and ProjectID 3. Its
            // navigation members are left unset by ForAllOtherMembers.
            cfg.CreateMap<DomainObjects.DataObjects.ProjectOwner, EFModel.ProjectOwner>()
                .ForMember(dest => dest.UserID, opt => opt.MapFrom(src => src.User.UserID))
                .ForMember(dest => dest.ServerRevision, opt => opt.MapFrom(src => src.ServerRevision))
                .ForMember(dest => dest.ServerRevisionDate, opt => opt.MapFrom(src => src.ServerRevisionDate))
                .ForMember(dest => dest.HashValue, opt => opt.MapFrom(src => src.HashValue))
                .ForMember(dest => dest.ClientRevision, opt => opt.MapFrom(src => src.ClientRevision))
                .ForMember(dest => dest.ClientLastSynchronizedDate, opt => opt.MapFrom(src => src.ClientLastSynchronizedDate))
                .ForMember(dest => dest.IsDeactivated, opt => opt.MapFrom(src => src.IsDeactivated))
                .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.Project.ProjectID)).ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
