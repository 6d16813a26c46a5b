/*
 * Registers a one-way AutoMapper map from the EFDataAccess standard insulation dimension to its
 * domain counterpart. It copies the ID, the nominal size, the inner and outer diameters, the
 * thickness and the IsMetric flag.
 */
using AutoMapper;
using Galvinia.Common.EFDataAccess.Model;


namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    /// <summary>
    /// With no access modifier the class is internal, so CreateMap can be called only from within
    /// this assembly.
    /// </summary>
    class StandardInsulationDimension
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.StandardInsulationDimension, Galvinia.Common.DomainObjects.DataObjects.StandardInsulationDimension>()
                .ForMember(dest => dest.ActualInnerDiameter, opt => opt.MapFrom(src => src.ActualInnerDiameter))
                .ForMember(dest => dest.ActualOuterDiameter, opt => opt.MapFrom(src => src.ActualOuterDiameter))
                .ForMember(dest => dest.IsMetric, opt => opt.MapFrom(src => src.IsMetric))
                .ForMember(dest => dest.NominalInsulationSize, opt => opt.MapFrom(src => src.NominalInsulationSize))
                .ForMember(dest => dest.StandardInsulationDimensionID, opt => opt.MapFrom(src => src.StandardInsulationDimensionID))
                .ForMember(dest => dest.Thickness, opt => opt.MapFrom(src => src.Thickness))
                        .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
