/*
 * Registers an AutoMapper mapping from the Entity Framework CompatibilityEntry entity to the
 * CompatibilityEntry data object, copying only the ID, the name and the type ID.
 */
namespace Galvinia.Common.DomainObjects.DataMaps
{
    using AutoMapper;
    using Galvinia.Common.DomainObjects.DataObjects;

    // CompatibilityEntry entity -> CompatibilityEntry data object
    internal class CompatibilityEntry
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // ForAllOtherMembers ignores every other destination member, so those members keep
            // their defaults and AutoMapper's configuration validation does not report them as
            // unmapped.
            cfg.CreateMap<Common.EFDataAccess.Model.CompatibilityEntry, DataObjects.CompatibilityEntry>()
                .ForMember(dest => dest.CompatibilityEntryID, opt => opt.MapFrom(src => src.CompatibilityEntryID))
                .ForMember(dest => dest.EntryName, opt => opt.MapFrom(src => src.EntryName))
                .ForMember(dest => dest.EntryTypeID, opt => opt.MapFrom(src => src.EntryTypeID))
                        .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
