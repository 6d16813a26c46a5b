/*
 * Registers a one-way map from the entity-model LogEntry to the domain LogEntry on the
 * configuration expression passed in. It is one of several sibling map classes that each add one
 * type pair.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    internal class LogEntry
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Six members are copied. DesignCircuits_DesignExceptionLogEntryID takes its value
            // from the source's DesignCircuits, so it is named explicitly. Any other destination
            // member is ignored and keeps its default after mapping.
            cfg.CreateMap<Edm.LogEntry, DomainObjects.DataObjects.LogEntry>()
                .ForMember(dest => dest.ExceptionStackTrace, opt => opt.MapFrom(src => src.ExceptionStackTrace))
                .ForMember(dest => dest.LogEntryID, opt => opt.MapFrom(src => src.LogEntryID))
                .ForMember(dest => dest.Message, opt => opt.MapFrom(src => src.Message))
                .ForMember(dest => dest.TraceOutput, opt => opt.MapFrom(src => src.TraceOutput))
                .ForMember(dest => dest.DesignCircuits_DesignExceptionLogEntryID, opt => opt.MapFrom(src => src.DesignCircuits))
                .ForMember(dest => dest.LogEntryType, opt => opt.MapFrom(src => src.LogEntryType))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
