/*
 * Adds a one-way map from the entity-model LogEntryType to the domain LogEntryType, for use while
 * the shared mapper configuration is built.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    internal class LogEntryType
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Copies the ID, name and description by matching names. Every other destination
            // member is ignored rather than flagged as unmapped.
            cfg.CreateMap<Edm.LogEntryType, DomainObjects.DataObjects.LogEntryType>()
                .ForMember(dest => dest.LogEntryTypeID, opt => opt.MapFrom(src => src.LogEntryTypeID))
                .ForMember(dest => dest.LogEntryTypeName, opt => opt.MapFrom(src => src.LogEntryTypeName))
                .ForMember(dest => dest.LogEntryTypeDescription, opt => opt.MapFrom(src => src.LogEntryTypeDescription))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
