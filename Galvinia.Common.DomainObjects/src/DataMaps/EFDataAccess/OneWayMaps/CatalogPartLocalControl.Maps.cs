/*
 * Registers AutoMapper maps that turn a local control entity and its two switch rating collections
 * into domain objects. The local control map copies the temperature and voltage limits and the
 * part ID. It then maps each rating collection element by element through the two rating maps
 * registered after it in the same call, so all three maps must be in one configuration. The group
 * ID is read through the group navigation property rather than a key column.
 */
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using EFDataAccess = Galvinia.Common.EFDataAccess;

    /// <summary>
    /// Map one-way from a CatalogPartLocalControl entity object to a CatalogPartLocalControl domain object
    /// </summary>
    internal class CatalogPartLocalControl
    {
        /// <summary>
        /// Create the mapping 
        /// </summary>
        /// <remarks>Does not map Nested Catalog Parts</remarks>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Temperature limits are copied in Celsius and Fahrenheit exactly as stored, with no
            // conversion, so the two pairs agree only if the entity's values do. The group ID
            // comes through CatalogPartLocalControlGroup, so that related entity must be loaded
            // for a real value to come through. Unlisted destination members are ignored and keep
            // their defaults.
            cfg.CreateMap<EFDataAccess.Model.CatalogPartLocalControl, DataObjects.CatalogPartLocalControl>()
                .ForMember(dest => dest.IsOperatingTemperatureMetric, opt => opt.MapFrom(src => src.IsOperatingTemperatureMetric))
                .ForMember(dest => dest.MaxControlTempC, opt => opt.MapFrom(src => src.MaxControlTempC))
                .ForMember(dest => dest.MaxControlTempF, opt => opt.MapFrom(src => src.MaxControlTempF))
                .ForMember(dest => dest.MaxVoltage, opt => opt.MapFrom(src => src.MaxVoltage))
                .ForMember(dest => dest.MinControlTempC, opt => opt.MapFrom(src => src.MinControlTempC))
                .ForMember(dest => dest.MinControlTempF, opt => opt.MapFrom(src => src.MinControlTempF))
                .ForMember(dest => dest.MinVoltage, opt => opt.MapFrom(src => src.MinVoltage))
                .ForMember(dest => dest.CatalogPartID, opt => opt.MapFrom(src => src.CatalogPartID))
                .ForMember(dest => dest.CatalogPartControlMaxAmbientSwitchRatings, opt => opt.MapFrom(src => src.CatalogPartControlMaxAmbientSwitchRatings))
                .ForMember(dest => dest.CatalogPartControlSwitchRatings, opt => opt.MapFrom(src => src.CatalogPartControlSwitchRatings))
                .ForMember(dest => dest.CatalogPartLocalControlGroupID, opt => opt.MapFrom(src => src.CatalogPartLocalControlGroup.CatalogPartLocalControlGroupID))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Applied to each element of CatalogPartControlMaxAmbientSwitchRatings. Unlike the
            // local control map, it has no ForAllOtherMembers, so destination members not listed
            // here are still filled by AutoMapper's name matching.
            cfg.CreateMap<EFDataAccess.Model.CatalogPartControlMaxAmbientSwitchRating, DataObjects.CatalogPartControlMaxAmbientSwitchRating>()
                .ForMember(dest => dest.CatalogPartControlMaxAmbientSwitchRatingID, opt => opt.MapFrom(src => src.CatalogPartControlMaxAmbientSwitchRatingID))
                .ForMember(dest => dest.SwitchRatingAmperage, opt => opt.MapFrom(src => src.SwitchRatingAmperage))
                .ForMember(dest => dest.SwitchRatingMaxAmbientTempC, opt => opt.MapFrom(src => src.SwitchRatingMaxAmbientTempC));

            // Applied to each element of CatalogPartControlSwitchRatings. It pairs an amperage
            // with a voltage, whereas the ambient map pairs it with a maximum ambient Celsius
            // temperature.
            cfg.CreateMap<EFDataAccess.Model.CatalogPartControlSwitchRating, DataObjects.CatalogPartControlSwitchRating>()
                .ForMember(dest => dest.CatalogPartControlSwitchRatingID, opt => opt.MapFrom(src => src.CatalogPartControlSwitchRatingID))
                .ForMember(dest => dest.SwitchRatingAmperage, opt => opt.MapFrom(src => src.SwitchRatingAmperage))
                .ForMember(dest => dest.SwitchRatingVoltage, opt => opt.MapFrom(src => src.SwitchRatingVoltage));
        }
    }
}
