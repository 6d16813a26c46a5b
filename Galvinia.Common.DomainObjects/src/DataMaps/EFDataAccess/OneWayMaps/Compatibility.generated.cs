/*
 * Registers a one-way AutoMapper map from the EFDataAccess model Compatibility to the DataObjects
 * Compatibility, copying its default flag, its foreign-key IDs and two navigation objects.
 */
using Galvinia.Common.DomainObjects.DataObjects;
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    /// <summary>
    /// This class configures the OneWay database access map for Compatibility.
    /// </summary>
    internal class Compatibility
    {
        /// <summary>
        /// For the two navigation members, AutoMapper needs a map for their source and destination
        /// types unless one is assignable to the other.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // The foreign keys and the CompatibilityType and CompatibilityEntry navigations are
            // copied side by side, so a destination can carry an ID while its navigation is null
            // if the source navigation is null.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.Compatibility, Galvinia.Common.DomainObjects.DataObjects.Compatibility>()
                .ForMember(dest => dest.CompatibilityID, opt => { opt.MapFrom(src => src.CompatibilityID); })
                .ForMember(dest => dest.IsDefault, opt => { opt.MapFrom(src => src.IsDefault); })
                .ForMember(dest => dest.CableFamilyID, opt => { opt.MapFrom(src => src.CableFamilyID); })
                .ForMember(dest => dest.CompatibilityEntryID, opt => { opt.MapFrom(src => src.CompatibilityEntryID); })
                .ForMember(dest => dest.CompatibilityTypeID, opt => { opt.MapFrom(src => src.CompatibilityTypeID); })
                .ForMember(dest => dest.ElectricalStandardsAgencyID, opt => { opt.MapFrom(src => src.ElectricalStandardsAgencyID); })
                .ForMember(dest => dest.ElectricalStandardsDivisionOrZoneSetID, opt => { opt.MapFrom(src => src.ElectricalStandardsDivisionOrZoneSetID); })
                .ForMember(dest => dest.TemperatureControlTypeID, opt => { opt.MapFrom(src => src.TemperatureControlTypeID); })
                .ForMember(dest => dest.CompatibilityType, opt => { opt.MapFrom(src => src.CompatibilityType); })
                .ForMember(dest => dest.CompatibilityEntry, opt => { opt.MapFrom(src => src.CompatibilityEntry); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
