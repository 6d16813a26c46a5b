/*
 * Registers a one-way AutoMapper map for the entity that pairs a local control group with a
 * sensor, copying its own ID and the two IDs it joins.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    internal class CatalogPartSensorCompatibility
    {
        /// <summary>
        /// Only the ID values are copied and no related group or sensor object is mapped, so the
        /// domain object's other members stay at their defaults.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Primary map
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CatalogPartSensorCompatibility, DomainObjects.DataObjects.CatalogPartSensorCompatibility>()
                // dest <- source
                .ForMember(dest => dest.CatalogPartSensorCompatibilityID, opt => { opt.MapFrom(src => src.CatalogPartSensorCompatibilityID); })
                .ForMember(dest => dest.CatalogPartLocalControlGroupID, opt => { opt.MapFrom(src => src.CatalogPartLocalControlGroupID); })
                .ForMember(dest => dest.CatalogPartSensorID, opt => { opt.MapFrom(src => src.CatalogPartSensorID); })
                // ignore dest properties
                .ForAllOtherMembers(opt => opt.Ignore())
                ;
        }
    }
}
