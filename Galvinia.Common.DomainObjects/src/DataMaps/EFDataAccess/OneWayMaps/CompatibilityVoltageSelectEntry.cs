/*
 * Configures AutoMapper to turn an EF CompatibilityVoltageSelectEntry into its domain counterpart,
 * carrying over the part ID, entry ID and voltage. No reverse map is set up here, so mapping from
 * the domain object back to the entity needs its own configuration.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;
    internal class CompatibilityVoltageSelectEntry
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CompatibilityVoltageSelectEntry, Galvinia.Common.DomainObjects.DataObjects.CompatibilityVoltageSelectEntry>()
                .ForMember(dest => dest.CatalogPartID, opt =>
                        {
                            opt.MapFrom(src => src.CatalogPartID);
                        })
            .ForMember(dest => dest.CompatibilityEntryID, opt =>
            {
                opt.MapFrom(src => src.CompatibilityEntryID);
            })
            .ForMember(dest => dest.Voltage, opt =>
            {
                opt.MapFrom(src => src.Voltage);
            })

            .ForAllOtherMembers(opt => opt.Ignore());

          }
    }
}
