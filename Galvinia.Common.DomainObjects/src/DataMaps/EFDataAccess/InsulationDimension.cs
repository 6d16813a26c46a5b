/*
 * Registers two AutoMapper maps between the persistence-model insulation dimension and the domain
 * insulation dimension, one in each direction. Both copy the ID, both diameters, the nominal size
 * and the thickness. They must be added to the configuration before the mapper is built.
 */
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.EFDataAccess.Model;
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    internal class InsulationDimension
    {
        #region InsulationDimension
        /// <summary>
        /// Adds both maps to the supplied configuration expression.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Model to domain: the insulation type and both segment references stay unset, so
            // loaded domain objects carry no related data. ForAllOtherMembers skips any property
            // not listed here, so a new property is not copied until it is added.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.InsulationDimension, Galvinia.Common.DomainObjects.DataObjects.InsulationDimension>()

                .ForMember(dest => dest.InsulationDimensionID, opt => opt.MapFrom(src => src.InsulationDimensionID))
                .ForMember(dest => dest.ActualInnerDiameter, opt => opt.MapFrom(src => src.ActualInnerDiameter))
                .ForMember(dest => dest.ActualOuterDiameter, opt => opt.MapFrom(src => src.ActualOuterDiameter))
                .ForMember(dest => dest.NominalInsulationSize, opt => opt.MapFrom(src => src.NominalInsulationSize))
                .ForMember(dest => dest.Thickness, opt => opt.MapFrom(src => src.Thickness))

                .ForMember(dest => dest.InsulationType, opt => opt.Ignore())
                .ForMember(dest => dest.Segments_NonPipeTouchingInsulationDimensionID, opt => opt.Ignore())
                .ForMember(dest => dest.Segments_PipeTouchingInsulationDimensionID, opt => opt.Ignore())
                .ForAllOtherMembers(opt => opt.Ignore())
            ;

            // Domain to model: only the type's ID is flattened into the InsulationTypeID foreign
            // key, and every unlisted member is left untouched.
            cfg.CreateMap<Galvinia.Common.DomainObjects.DataObjects.InsulationDimension, Galvinia.Common.EFDataAccess.Model.InsulationDimension>()

                .ForMember(dest => dest.InsulationDimensionID, opt => opt.MapFrom(src => src.InsulationDimensionID))
                .ForMember(dest => dest.ActualInnerDiameter, opt => opt.MapFrom(src => src.ActualInnerDiameter))
                .ForMember(dest => dest.ActualOuterDiameter, opt => opt.MapFrom(src => src.ActualOuterDiameter))
                .ForMember(dest => dest.NominalInsulationSize, opt => opt.MapFrom(src => src.NominalInsulationSize))
                .ForMember(dest => dest.Thickness, opt => opt.MapFrom(src => src.Thickness))
                .ForMember(dest => dest.InsulationTypeID, opt => opt.MapFrom(src => src.InsulationType.InsulationTypeID))
                .ForAllOtherMembers(opt => opt.Ignore())
            ;
        }
        #endregion InsulationDimension
    }
}
