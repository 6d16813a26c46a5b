/*
 * Registers two AutoMapper maps for connection component tags: one from the EF model type to the
 * domain object, and one back. Callers pass the configuration expression to CreateMap while
 * building the mapper. Every member not listed is ignored in both directions, so new properties
 * stay unmapped until they are added here.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
  public static class ConnectionComponentTag
  {
    public static void CreateMap(IMapperConfigurationExpression cfg)
    {
      // Entity to domain copies the tag fields and the ComponentType object. The owning connection
      // component is not set on the result.
      cfg.CreateMap<Common.EFDataAccess.Model.ConnectionComponentTag, DomainObjects.DataObjects.ConnectionComponentTag>()
        .ForMember(dest => dest.ConnectionComponentTagID, opt => opt.MapFrom(src => src.ConnectionComponentTagID))
        .ForMember(dest => dest.Tag, opt => opt.MapFrom(src => src.Tag))
        .ForMember(dest => dest.TagNumber, opt => opt.MapFrom(src => src.TagNumber))
        .ForMember(dest => dest.ComponentType, opt => opt.MapFrom(src => src.ComponentType))
        .ForAllOtherMembers(opt => opt.Ignore());

      // Domain to entity flattens the related objects to their IDs, so the entity receives foreign
      // key values rather than navigation objects.
      cfg.CreateMap<DomainObjects.DataObjects.ConnectionComponentTag, Common.EFDataAccess.Model.ConnectionComponentTag>()
        .ForMember(dest => dest.ConnectionComponentTagID, opt => opt.MapFrom(src => src.ConnectionComponentTagID))
        .ForMember(dest => dest.Tag, opt => opt.MapFrom(src => src.Tag))
        .ForMember(dest => dest.TagNumber, opt => opt.MapFrom(src => src.TagNumber))
        .ForMember(dest => dest.ComponentTypeID, opt => opt.MapFrom(src => src.ComponentType.ID))
        .ForMember(dest => dest.ConnectionComponentID, opt => opt.MapFrom(src => src.ConnectionComponent.ID))
        .ForAllOtherMembers(opt => opt.Ignore());
    }
  }
}
