/*
 * Defines the AutoMapper maps between the EF Culture entity and the domain Culture object, in both
 * directions. Entity to domain copies CultureID and Name. Domain to entity copies only CultureID.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using EFModel = Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class Culture
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<EFModel.Culture, DomainObjects.DataObjects.Culture>()
                .ForMember(dest => dest.CultureID, opt => opt.MapFrom(src => src.CultureID))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Name))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Name is covered by ForAllOtherMembers(Ignore) in this direction, so it is never
            // written back to the entity.
            cfg.CreateMap<DomainObjects.DataObjects.Culture, EFModel.Culture>()
                .ForMember(dest => dest.CultureID, opts => opts.MapFrom(src => src.CultureID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
