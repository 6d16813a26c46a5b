/*
 * Registers two AutoMapper maps between the EF entity for a project's default tag name and its
 * data object, one for each direction. Each map copies only the members it names and leaves every
 * other destination member at its default.
 */
#region Using

using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.EFDataAccess.Model;

using EFModel = Galvinia.Common.EFDataAccess.Model;
#endregion

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    /// <summary>
    /// Maps the DTO <see cref="ProjectDefaultTagName"/> to EF Model <see cref="EFModel.ProjectDefaultTagName "/>
    /// </summary>
    internal class ProjectDefaultTagName
    {
        /// <summary>
        /// Has to be called on the configuration expression while the mapper is being built. Until
        /// then, no map exists between these two types.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Reading from the entity also carries the DefaultTagField object across. A data
            // object loaded from EF therefore holds both the field ID and the field itself.
            cfg.CreateMap<EFModel.ProjectDefaultTagName, DomainObjects.DataObjects.ProjectDefaultTagName>()
                .ForMember(dest => dest.DefaultTagFieldID, opt => opt.MapFrom(src => src.DefaultTagFieldID))
                .ForMember(dest => dest.DefaultTagField, opt => opt.MapFrom(src => src.DefaultTagField))
                .ForMember(dest => dest.DefaultTagFormat, opt => opt.MapFrom(src => src.DefaultTagFormat))
                .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.ProjectID))
                .ForMember(dest => dest.ProjectDefaultTagNameID, opt => opt.MapFrom(src => src.ProjectDefaultTagNameID))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Writing back carries DefaultTagFieldID and ProjectID but not the DefaultTagField or
            // Project objects, which stay unset on the entity. The links therefore rest on the ID
            // values alone.
            cfg.CreateMap<DomainObjects.DataObjects.ProjectDefaultTagName, EFModel.ProjectDefaultTagName>()
                .ForMember(dest => dest.DefaultTagFieldID, opts => opts.MapFrom(src => src.DefaultTagFieldID))
                .ForMember(dest => dest.DefaultTagFormat, opts => opts.MapFrom(src => src.DefaultTagFormat))
                .ForMember(dest => dest.ProjectID, opts => opts.MapFrom(src => src.ProjectID))
                .ForMember(dest => dest.ProjectDefaultTagNameID, opts => opts.MapFrom(src => src.ProjectDefaultTagNameID))
                .ForMember(dest => dest.Project, opt => opt.Ignore())
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
