/*
 * Registers a one-way AutoMapper mapping from the EF model DesignError to the domain DesignError,
 * copying only its ID, developer notes, error description and error name.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    public static class DesignError
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // ForAllOtherMembers ignores every other destination member, so any collection on the
            // domain object keeps whatever value it has after construction.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.DesignError, Galvinia.Common.DomainObjects.DataObjects.DesignError>()
                .ForMember(dest => dest.DesignErrorID,
                    opt => opt.MapFrom(src => src.DesignErrorID)
                )
                .ForMember(dest => dest.DeveloperNotes,
                    opt => opt.MapFrom(src => src.DeveloperNotes)
                )
                .ForMember(dest => dest.ErrorDescription,
                    opt => opt.MapFrom(src => src.ErrorDescription)
                )
                .ForMember(dest => dest.ErrorName,
                    opt => opt.MapFrom(src => src.ErrorName)
                )
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
