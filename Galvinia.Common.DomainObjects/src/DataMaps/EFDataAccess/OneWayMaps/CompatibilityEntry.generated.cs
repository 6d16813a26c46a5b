/*
 * Registers a one-way AutoMapper map from the EFDataAccess model CompatibilityEntry to the
 * DataObjects CompatibilityEntry, copying its ID, entry type ID and name.
 */
using Galvinia.Common.DomainObjects.DataObjects;
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    /// <summary>
    /// This class configures the OneWay database access map for CompatibilityEntry.
    /// </summary>
    internal class CompatibilityEntry
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // The entry type is carried only as EntryTypeID; every other destination member is
            // ignored and keeps its constructed value.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CompatibilityEntry, Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntry>()
                .ForMember(dest => dest.CompatibilityEntryID, opt => { opt.MapFrom(src => src.CompatibilityEntryID); })
                .ForMember(dest => dest.EntryTypeID, opt => { opt.MapFrom(src => src.EntryTypeID); })
                .ForMember(dest => dest.EntryName, opt => { opt.MapFrom(src => src.EntryName); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
