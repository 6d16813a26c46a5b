/*
 * Registers a one-way map from the EF model DesignControllerSelectionResult to its domain
 * counterpart that copies only the ID and the result description.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.EFDataAccess.Model;


namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    public static class DesignControllerSelectionResult
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Any other destination member is ignored rather than matched by name, so it stays at
            // its default after mapping.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.DesignControllerSelectionResult, DataObjects.DesignControllerSelectionResult>()
                .ForMember(dest => dest.DesignControllerSelectionResultID, opt => opt.MapFrom(src => src.DesignControllerSelectionResultID))
                .ForMember(dest => dest.ResultDescription, opt => opt.MapFrom(src => src.ResultDescription))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
