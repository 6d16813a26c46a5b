/*
 * Registers AutoMapper maps both ways between the EF model and domain forms of a project catalog
 * part extra requirement, copying the same six members each way. CreateMap adds to the shared
 * configuration expression, so it must be called while that configuration is built, before any
 * mapping runs.
 */
using System.Transactions;

using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;

using Galvinia.Common.EFDataAccess.Model;



namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public class ProjectCatalogPartExtraRequirement
    {
        /// <summary>
        /// Numerator, Denominator and RoundUp are copied with no arithmetic. A requirement of 3
        /// over 2 with RoundUp true comes back as 3, 2 and true in either direction.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // ForAllOtherMembers ignores every destination member not listed above. A member later
            // added to the domain class stays at its default until a ForMember line is added here.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.ProjectCatalogPartExtraRequirement, Galvinia.Common.DomainObjects.DataObjects.ProjectCatalogPartExtraRequirement>()
                .ForMember(dest => dest.ProjectCatalogPartExtraRequirementID, opt => opt.MapFrom(src => src.ProjectCatalogPartExtraRequirementID))
               .ForMember(dest => dest.ParentCatalogPartID, opt => opt.MapFrom(src => src.ParentCatalogPartID))
               .ForMember(dest => dest.RequiredCatalogPartID, opt => opt.MapFrom(src => src.RequiredCatalogPartID))
               .ForMember(dest => dest.Numerator, opt => opt.MapFrom(src => src.Numerator))
               .ForMember(dest => dest.Denominator, opt => opt.MapFrom(src => src.Denominator))
               .ForMember(dest => dest.RoundUp, opt => opt.MapFrom(src => src.RoundUp))
                .ForAllOtherMembers(opt => opt.Ignore());




            // Writing back sets only the IDs and ratio fields and never assigns Project, so an
            // entity mapped onto keeps the Project it already holds.
            cfg.CreateMap<Galvinia.Common.DomainObjects.DataObjects.ProjectCatalogPartExtraRequirement, Galvinia.Common.EFDataAccess.Model.ProjectCatalogPartExtraRequirement>()
     .ForMember(dest => dest.ProjectCatalogPartExtraRequirementID, opt => opt.MapFrom(src => src.ProjectCatalogPartExtraRequirementID))
               .ForMember(dest => dest.ParentCatalogPartID, opt => opt.MapFrom(src => src.ParentCatalogPartID))
               .ForMember(dest => dest.RequiredCatalogPartID, opt => opt.MapFrom(src => src.RequiredCatalogPartID))
               .ForMember(dest => dest.Numerator, opt => opt.MapFrom(src => src.Numerator))
               .ForMember(dest => dest.Denominator, opt => opt.MapFrom(src => src.Denominator))
               .ForMember(dest => dest.RoundUp, opt => opt.MapFrom(src => src.RoundUp))

               .ForMember(dest => dest.Project, opt => opt.Ignore())
      .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
