/*
 * Registers AutoMapper maps between the EF model and domain versions of a connection's default
 * component. Mapping back to the entity stores only the connection's ID and leaves the Connection
 * navigation untouched. The nested DefaultComponent is mapped afterwards through the static
 * Mapper, so that mapper must already hold the DefaultComponent map.
 */
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
  internal static class ConnectionDefaultComponent
  {
    public static void CreateMap(IMapperConfigurationExpression cfg)
    {
      cfg.CreateMap<Common.EFDataAccess.Model.ConnectionDefaultComponent, DataObjects.ConnectionDefaultComponent>()
        .ForMember(dest => dest.DefaultComponentID, opt => opt.MapFrom(src => src.DefaultComponentID))
        .ForMember(dest => dest.Connection, opt => opt.MapFrom(src => src.Connection))
        .ForAllOtherMembers(opt => opt.Ignore());

      cfg.CreateMap<DataObjects.ConnectionDefaultComponent, Common.EFDataAccess.Model.ConnectionDefaultComponent>()
          .ForMember(dest => dest.DefaultComponentID, opt => opt.MapFrom(src => src.DefaultComponentID))
          .ForMember(dest => dest.ConnectionID, opt => opt.MapFrom(src => src.Connection.ConnectionID))
          .ForMember(dest => dest.Connection, opt => opt.Ignore())
          .AfterMap((src, dest, context) =>
                    {
                      var srcDefaultComponent = src.DefaultComponent;
                      var destDefaultComponent = dest.DefaultComponent;
                      // The existing destination DefaultComponent is passed in, so an attached
                      // instance is updated in place. A new instance is created only when none
                      // exists.
                      dest.DefaultComponent = Mapper.Map<DataObjects.DefaultComponent, Common.EFDataAccess.Model.DefaultComponent>(srcDefaultComponent, destDefaultComponent);
                    })
          .ForAllOtherMembers(dest => dest.Ignore());
    }
  }
}
