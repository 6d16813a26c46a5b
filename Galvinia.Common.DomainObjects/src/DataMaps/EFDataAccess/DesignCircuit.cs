/*
 * Registers the two AutoMapper maps between the Entity Framework DesignCircuit entity and the
 * domain DesignCircuit, so CreateMap must run on the configuration before the mapper is built.
 * Reading from the entity copies selected values and related objects, while writing back reduces
 * the related objects to their foreign-key IDs.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.EFDataAccess.Model;

// ReSharper disable once CheckNamespace
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class DesignCircuit
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Only the six listed members are filled and every other domain member stays at its
            // default; the entity's DesignStatu and LogEntry navigations feed the differently
            // named DesignStatus and DesignExceptionLogEntry.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.DesignCircuit, DataObjects.DesignCircuit>()
                .ForMember(dest => dest.LastDesigned, opt => opt.MapFrom(src => src.LastDesigned))
                .ForMember(dest => dest.TraceOutput, opt => opt.MapFrom(src => src.TraceOutput))
                .ForMember(dest => dest.CircuitOperatingLoad, opt => opt.MapFrom(src => src.CircuitOperatingLoad))
                .ForMember(dest => dest.DesignError, opt => opt.MapFrom(src => src.DesignError))
                .ForMember(dest => dest.DesignStatus, opt => opt.MapFrom(src => src.DesignStatu))
                .ForMember(dest => dest.DesignExceptionLogEntry, opt => opt.MapFrom(src => src.LogEntry))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Each foreign key is read through the domain object's related instance, and the
            // navigations are ignored so only keys reach the entity; unlisted members fall back to
            // AutoMapper's same-name matching.
            cfg.CreateMap<DataObjects.DesignCircuit, Galvinia.Common.EFDataAccess.Model.DesignCircuit>()
                .ForMember(dest => dest.CircuitID, opt => opt.MapFrom(src => src.Circuit.ID))
                .ForMember(dest => dest.DesignStatusID, opt => opt.MapFrom(src => src.DesignStatus.DesignStatusID))
                .ForMember(dest => dest.DesignErrorID, opt => opt.MapFrom(src => src.DesignError.DesignErrorID))
                .ForMember(dest => dest.DesignExceptionLogEntryID, opt => opt.MapFrom(src => src.DesignExceptionLogEntry.LogEntryID))
                .ForMember(dest => dest.Circuit, opt => opt.Ignore())
                .ForMember(dest => dest.DesignCircuitBreakers, opt => opt.Ignore())
                .ForMember(dest => dest.LogEntry, opt => opt.Ignore())
                .ForMember(dest => dest.DesignStatu, opt => opt.Ignore())
                .ForMember(dest => dest.DesignError, opt => opt.Ignore())
                .AfterMap((src, dest) =>
                          {
                              // Runs after the member mappings, so the final CircuitID is the
                              // domain object's own CircuitID, replacing the value taken from
                              // Circuit.ID.
                              dest.CircuitID = src.CircuitID;
                          });
        }
    }
}
