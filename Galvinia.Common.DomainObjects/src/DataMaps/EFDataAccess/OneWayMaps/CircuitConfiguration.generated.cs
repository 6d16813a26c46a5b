/*
 * Registers a one-way AutoMapper map from the EFDataAccess model CircuitConfiguration to the
 * DataObjects CircuitConfiguration, and is called while the mapper configuration is built.
 */
using Galvinia.Common.DomainObjects.DataObjects;
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    /// <summary>
    /// This class configures the OneWay database access map for CircuitConfiguration.
    /// </summary>
    internal class CircuitConfiguration
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Just the ID and name are copied; any other destination member is left unset by this
            // map rather than matched by name.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CircuitConfiguration, Galvinia.Common.DomainObjects.DataObjects.CircuitConfiguration>()
                .ForMember(dest => dest.CircuitConfigurationID, opt => { opt.MapFrom(src => src.CircuitConfigurationID); })
                .ForMember(dest => dest.CircuitConfigurationName, opt => { opt.MapFrom(src => src.CircuitConfigurationName); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
