/*
 * Registers the AutoMapper map that turns a project-selector database row into a ProjectListItem.
 * It copies ID, name, number and LastModified (as LastModifiedLocal) and ignores all other
 * members.
 */
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using AutoMapper;
using Galvinia.Common.EFProjectSelector.DataModel;

namespace Galvinia.Common.DomainObjects.DataMaps.ProjectSelector
{
    public static class Project
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<ProjectSelectorProject, ProjectListItem>()
                .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.ProjectID))
               .ForMember(dest => dest.ProjectName, opt => opt.MapFrom(src => src.ProjectName))
               .ForMember(dest => dest.UpdatedLocally, opt => opt.MapFrom(src => false))
                .ForMember(dest => dest.HasConflicts, opt => opt.MapFrom(src => false))
               .ForMember(dest => dest.ProjectNumber, opt => opt.MapFrom(src => src.ProjectNumber))
               .ForMember(dest => dest.LastModifiedLocal, opt => opt.MapFrom(src => src.LastModified))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
