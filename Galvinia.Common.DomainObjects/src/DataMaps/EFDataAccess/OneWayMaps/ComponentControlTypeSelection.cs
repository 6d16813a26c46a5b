/*
 * Defines how AutoMapper copies an EF ComponentControlTypeSelection into the domain
 * ComponentControlTypeSelection. The ID, selection name and control type are taken from same-named
 * source properties, and every other destination member is ignored.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;
    internal class ComponentControlTypeSelection
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.ComponentControlTypeSelection, Galvinia.Common.DomainObjects.DataObjects.ComponentControlTypeSelection>()
                .ForMember(dest => dest.ComponentControlTypeSelectionID, opt =>
                        {
                            opt.MapFrom(src => src.ComponentControlTypeSelectionID);
                        })
            .ForMember(dest => dest.ControlTypeSelectionName, opt =>
            {
                opt.MapFrom(src => src.ControlTypeSelectionName);
            })
            .ForMember(dest => dest.CatalogPartControlType, opt =>
            {
                // CatalogPartControlType is copied directly when the types are assignable;
                // otherwise it needs its own registered map.
                opt.MapFrom(src => src.CatalogPartControlType);
            })

            .ForAllOtherMembers(opt => opt.Ignore());

          }
    }
}
