/*
 * Registers a one-way AutoMapper map from the EF model compatibility row to its domain object,
 * copying its ID and the certification, class, division-or-zone and group IDs.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    class CableFamilyCertificationCompatibility
    {
        /// <summary>
        /// Call this on the configuration expression before the mapper is built, or this type pair
        /// will have no map.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Unlisted destination members are ignored and keep their defaults, so a new
            // destination property stays empty until it gets its own ForMember line.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CableFamilyCertificationCompatibility, DataObjects.CableFamilyCertificationCompatibility>()
                .ForMember(dest => dest.CableFamilyCertificationCompatibilityID, opt => { opt.MapFrom(src => src.CableFamilyCertificationCompatibilityID); })
                .ForMember(dest => dest.CableFamilyCertificationID, opt => { opt.MapFrom(src => src.CableFamilyCertificationID); })
                .ForMember(dest => dest.ElectricalStandardsClassID, opt => { opt.MapFrom(src => src.ElectricalStandardsClassID); })
                .ForMember(dest => dest.ElectricalStandardsDivisionOrZoneID, opt => { opt.MapFrom(src => src.ElectricalStandardsDivisionOrZoneID); })
                .ForMember(dest => dest.ElectricalStandardsGroupID, opt => { opt.MapFrom(src => src.ElectricalStandardsGroupID); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
