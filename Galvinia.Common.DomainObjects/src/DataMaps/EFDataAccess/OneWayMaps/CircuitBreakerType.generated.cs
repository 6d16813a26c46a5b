/*
 * Registers a one-way AutoMapper map from the EFDataAccess model CircuitBreakerType to the
 * DataObjects CircuitBreakerType.
 */
using Galvinia.Common.DomainObjects.DataObjects;
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    /// <summary>
    /// This class configures the OneWay database access map for CircuitBreakerType.
    /// </summary>
    internal class CircuitBreakerType
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Only the ID and name are set; ignored members keep their constructed values and are
            // not reported as unmapped by configuration validation.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CircuitBreakerType, Galvinia.Common.DomainObjects.DataObjects.CircuitBreakerType>()
                .ForMember(dest => dest.CircuitBreakerTypeID, opt => { opt.MapFrom(src => src.CircuitBreakerTypeID); })
                .ForMember(dest => dest.CircuitBreakerTypeName, opt => { opt.MapFrom(src => src.CircuitBreakerTypeName); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
