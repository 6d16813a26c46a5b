/*
 * Registers a one-way AutoMapper map from the EFDataAccess model CompatibilityEntryType to the
 * DataObjects CompatibilityEntryType.
 */
using Galvinia.Common.DomainObjects.DataObjects;
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    /// <summary>
    /// This class configures the OneWay database access map for CompatibilityEntryType.
    /// </summary>
    internal class CompatibilityEntryType
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Only the ID and EntryTypeName are copied; other destination members are ignored, so
            // neither name matching nor configuration validation touches them.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CompatibilityEntryType, Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntryType>()
                .ForMember(dest => dest.CompatibilityEntryTypeID, opt => { opt.MapFrom(src => src.CompatibilityEntryTypeID); })
                .ForMember(dest => dest.EntryTypeName, opt => { opt.MapFrom(src => src.EntryTypeName); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
