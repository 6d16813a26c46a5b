/*
 * Registers a one-way AutoMapper map from the EFDataAccess model CoefficientType to the
 * DataObjects CoefficientType, copying ID and name, then mapping each CableCoefficient child and
 * linking it back to its parent.
 */
using Galvinia.Common.DomainObjects.DataObjects;
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    /// <summary>
    /// This class configures the OneWay database access map for CoefficientType.
    /// </summary>
    public static class CoefficientType
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CoefficientType, Galvinia.Common.DomainObjects.DataObjects.CoefficientType>()
                .ForMember(dest => dest.CoefficientTypeID, opt => { opt.MapFrom(src => src.CoefficientTypeID); })
                .ForMember(dest => dest.CoefficientTypeName, opt => { opt.MapFrom(src => src.CoefficientTypeName); })
                .AfterMap((src, dest, context) =>
                {
                    foreach (var child in src.CableCoefficients)
                    {
                        // Children are mapped through the static Mapper rather than this
                        // configuration, so that Mapper must already hold a CableCoefficient map.
                        var mappedChild = AutoMapper.Mapper.Map<Galvinia.Common.EFDataAccess.Model.CableCoefficient, Galvinia.Common.DomainObjects.DataObjects.CableCoefficient>(child);
                        mappedChild.CoefficientType = dest;
                        // Items are appended; the destination collection is not cleared first.
                        dest.CableCoefficients_CoefficientTypeID.Add(mappedChild);
                    }

                })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
