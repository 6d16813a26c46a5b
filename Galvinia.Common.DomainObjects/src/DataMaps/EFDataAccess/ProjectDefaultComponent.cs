/*
 * Registers AutoMapper maps between the EF model and domain forms of a project default component:
 * a DefaultComponentID plus a nested DefaultComponent. Reading from the model maps the nested
 * component through its own registered map. Writing back takes the ID from the nested component,
 * then maps that component onto the destination's existing one.
 */
using System.Transactions;

using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;


namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    internal static class ProjectDefaultComponent
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Only the ID and the nested component are filled. LastValidationResult and
            // PropertyChangeEventsEnabled keep whatever the domain object starts with, and this
            // AfterMap assigns nothing.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.ProjectDefaultComponent, Common.DomainObjects.DataObjects.ProjectDefaultComponent>()
               .ForMember(dest => dest.DefaultComponentID, opt => opt.MapFrom(src => src.DefaultComponentID))
               .ForMember(dest => dest.DefaultComponent, opt => opt.MapFrom(src => src.DefaultComponent))
               .ForMember(dest => dest.LastValidationResult, opt => opt.Ignore())
               .ForMember(dest => dest.PropertyChangeEventsEnabled, opt => opt.Ignore())
               .AfterMap((src, dest, context) => { Galvinia.Common.DomainObjects.DataObjects.DefaultComponent destationItem = dest?.DefaultComponent; })
               .ForAllOtherMembers(opt => opt.Ignore());

            // The ID comes from the nested component, so a DefaultComponent with ID 7 writes
            // DefaultComponentID 7 whatever the entity held. AfterMap then calls the static
            // Mapper, which needs a domain-to-model DefaultComponent map in its configuration.
            // Passing dest.DefaultComponent updates that object rather than replacing it.
            cfg.CreateMap<Common.DomainObjects.DataObjects.ProjectDefaultComponent, Galvinia.Common.EFDataAccess.Model.ProjectDefaultComponent>()
                   .AfterMap((src, dest, context) => { Galvinia.Common.DomainObjects.DataObjects.DefaultComponent sourceItem = src.DefaultComponent; Galvinia.Common.EFDataAccess.Model.DefaultComponent destinationItem = dest.DefaultComponent; dest.DefaultComponent = Mapper.Map<Galvinia.Common.DomainObjects.DataObjects.DefaultComponent, Galvinia.Common.EFDataAccess.Model.DefaultComponent>(sourceItem, destinationItem); })
               .ForMember(dest => dest.DefaultComponentID, opt => opt.MapFrom(src => src.DefaultComponent.DefaultComponentID))
                .ForAllOtherMembers(opt => opt.Ignore());


            // Like the registration above for the same pair, this updates the
            // destination's DefaultComponent in place, and it leaves Project untouched.
            cfg.CreateMap<Common.DomainObjects.DataObjects.ProjectDefaultComponent, Galvinia.Common.EFDataAccess.Model.ProjectDefaultComponent>()
                   .AfterMap((src, dest, context) => { Galvinia.Common.DomainObjects.DataObjects.DefaultComponent sourceItem = src.DefaultComponent; dest.DefaultComponent = Mapper.Map(sourceItem, dest.DefaultComponent); })
               .ForMember(dest => dest.DefaultComponentID, opt => opt.MapFrom(src => src.DefaultComponent.DefaultComponentID))
               .ForMember(dest => dest.Project, opt => opt.Ignore())
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }

}
