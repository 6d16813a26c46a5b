/*
 * Registers a one-way AutoMapper map from the EF model CableCoefficient to the domain
 * CableCoefficient that copies only Coefficient and Degree.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    class CableCoefficient
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // The model type is fully qualified because the bare name CableCoefficient would bind
            // to this enclosing class.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CableCoefficient, DataObjects.CableCoefficient>()
                .ForMember(dest => dest.Coefficient, opt => { opt.MapFrom(src => src.Coefficient); })
                .ForMember(dest => dest.Degree, opt => { opt.MapFrom(src => src.Degree); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
