/*
 * Registers a one-way AutoMapper map from the EFDataAccess report template to the domain report
 * template, copying only the ID, name and template data.
 */
using AutoMapper;
using Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    public static class ReportTemplate
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Both types are fully qualified because, inside this class, the bare name
            // ReportTemplate would resolve to the class itself.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.ReportTemplate, Galvinia.Common.DomainObjects.DataObjects.ReportTemplate>()
                .ForMember(dest => dest.TemplateData, opt => opt.MapFrom(src => src.TemplateData))
                .ForMember(dest => dest.TemplateID, opt => opt.MapFrom(src => src.TemplateID))
                .ForMember(dest => dest.TemplateName, opt => opt.MapFrom(src => src.TemplateName))
                        .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
