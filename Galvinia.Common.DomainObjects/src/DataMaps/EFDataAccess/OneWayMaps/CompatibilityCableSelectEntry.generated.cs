/*
 * Registers a one-way AutoMapper map from the EFDataAccess model CompatibilityCableSelectEntry to
 * the DataObjects type, copying its own ID and the cable, catalog part and compatibility entry
 * IDs.
 */
using Galvinia.Common.DomainObjects.DataObjects;
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    /// <summary>
    /// This class configures the OneWay database access map for CompatibilityCableSelectEntry.
    /// </summary>
    internal class CompatibilityCableSelectEntry
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Only foreign-key IDs are copied, with no navigation objects, so the linked cable,
            // part or entry has to be looked up by ID.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CompatibilityCableSelectEntry, Galvinia.Common.DomainObjects.DataObjects.CompatibilityCableSelectEntry>()
                .ForMember(dest => dest.CompatibilityCableSelectEntryID, opt => { opt.MapFrom(src => src.CompatibilityCableSelectEntryID); })
                .ForMember(dest => dest.CableID, opt => { opt.MapFrom(src => src.CableID); })
                .ForMember(dest => dest.CatalogPartID, opt => { opt.MapFrom(src => src.CatalogPartID); })
                .ForMember(dest => dest.CompatibilityEntryID, opt => { opt.MapFrom(src => src.CompatibilityEntryID); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
