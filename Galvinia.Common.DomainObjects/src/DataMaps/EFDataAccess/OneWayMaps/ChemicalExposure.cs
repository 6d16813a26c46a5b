/*
 * Registers a one-way AutoMapper map from the EF model's chemical exposure entity to its domain
 * object, copying only its ID and name.
 */
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    internal class ChemicalExposure
    {
        /// <summary>
        /// Any other destination member is ignored and keeps its default value after mapping.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Primary map
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.ChemicalExposure, DomainObjects.DataObjects.ChemicalExposure>()
                // dest <- source
                .ForMember(dest => dest.ChemicalExposureID, opt => { opt.MapFrom(src => src.ChemicalExposureID); })
                .ForMember(dest => dest.ChemicalExposureName, opt => { opt.MapFrom(src => src.ChemicalExposureName); })
                // ignore dest properties
                .ForAllOtherMembers(opt => opt.Ignore())
                ;
        }
    }
}
