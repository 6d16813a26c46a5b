/*
 * Registers a one-way AutoMapper map from the EF model's catalog part sensor to its domain object,
 * copying the sensor's temperature limits and owning part ID.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    internal class CatalogPartSensor
    {
        /// <summary>
        /// The Celsius and Fahrenheit limits are copied as stored, with no conversion between them,
        /// so the two scales agree only if the source values do. Every other destination member is
        /// ignored.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Primary map
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CatalogPartSensor, DomainObjects.DataObjects.CatalogPartSensor>()
                // dest <- source
                .ForMember(dest => dest.MaxControlTempC, opt => { opt.MapFrom(src => src.MaxControlTempC); })
                .ForMember(dest => dest.MaxControlTempF, opt => { opt.MapFrom(src => src.MaxControlTempF); })
                .ForMember(dest => dest.MinControlTempC, opt => { opt.MapFrom(src => src.MinControlTempC); })
                .ForMember(dest => dest.MinControlTempF, opt => { opt.MapFrom(src => src.MinControlTempF); })
                .ForMember(dest => dest.CatalogPartID, opt => { opt.MapFrom(src => src.CatalogPartID); })
                // ignore dest properties
                .ForAllOtherMembers(opt => opt.Ignore())
                ;
        }
    }
}
