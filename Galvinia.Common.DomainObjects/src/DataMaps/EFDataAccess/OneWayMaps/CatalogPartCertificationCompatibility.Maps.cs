/*
 * Registers an AutoMapper map that copies a certification compatibility row from the Entity
 * Framework model into its domain object. It copies the row's own ID, the catalog part ID and the
 * three electrical standards IDs: class, division or zone, and group.
 */
using System.Linq;
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using EFDataAccess = Galvinia.Common.EFDataAccess;

    /// <summary>
    /// Map one-way from a CatalogPartCertificationCompatibility entity object to a CatalogPartCertificationCompatibility domain object
    /// </summary>
    internal class CatalogPartCertificationCompatibility
    {
        /// <summary>
        /// Must be called on the configuration expression before the mapper is built. It only
        /// registers the map; the copying happens later, when the built mapper maps an entity.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Each listed member is copied from the same-named source property. ForAllOtherMembers
            // ignores every other destination member, so a new domain property stays at its
            // default until a ForMember line is added here.
            cfg.CreateMap<EFDataAccess.Model.CatalogPartCertificationCompatibility, DataObjects.CatalogPartCertificationCompatibility>()
                .ForMember(dest => dest.CatalogPartCertificationCompatibilityID, opt => opt.MapFrom(src => src.CatalogPartCertificationCompatibilityID))
                .ForMember(dest => dest.CatalogPartID, opt => opt.MapFrom(src => src.CatalogPartID))
                .ForMember(dest => dest.ElectricalStandardsClassID, opt => opt.MapFrom(src => src.ElectricalStandardsClassID))
                .ForMember(dest => dest.ElectricalStandardsDivisionOrZoneID, opt => opt.MapFrom(src => src.ElectricalStandardsDivisionOrZoneID))
                .ForMember(dest => dest.ElectricalStandardsGroupID, opt => opt.MapFrom(src => src.ElectricalStandardsGroupID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
