/*
 * Registers a two-way AutoMapper map between the EF model and the domain ExternalLoadCircuitOwner,
 * carrying revision, revision date, hash and client revision across unchanged. Going to the
 * domain, the related User and ExternalLoadCircuit are mapped as whole objects; going back, they
 * are reduced to UserID and ExternalLoadCircuitID keys and the navigation properties are ignored.
 * The class has no access modifier, so it is internal to its assembly, and CreateMap must run on
 * the configuration before a mapper is built.
 */
using AutoMapper;
using System.Data.Linq;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    class ExternalLoadCircuitOwner
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.ExternalLoadCircuitOwner, Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitOwner>()
                .ForMember(dest => dest.ServerRevision, opt =>
                {
                    opt.MapFrom(src => src.ServerRevision);
                })
                .ForMember(dest => dest.ServerRevisionDate, opt =>
                {
                    opt.MapFrom(src => src.ServerRevisionDate);
                })
                .ForMember(dest => dest.HashValue, opt =>
                {
                    opt.MapFrom(src => src.HashValue);
                })
                .ForMember(dest => dest.ClientRevision, opt =>
                {
                    opt.MapFrom(src => src.ClientRevision);
                })
                .ForMember(dest => dest.User, opt =>
                {
                    // Nested objects go through AutoMapper's maps for their own types, so when the
                    // source and destination types differ those maps must be registered in the
                    // same configuration.
                    opt.MapFrom(src => src.User);
                })
                .ForMember(dest => dest.ExternalLoadCircuit, opt =>
                {
                    opt.MapFrom(src => src.ExternalLoadCircuit);
                })
                .ForAllOtherMembers(opt => opt.Ignore());


            cfg.CreateMap<Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuitOwner, Galvinia.Common.EFDataAccess.Model.ExternalLoadCircuitOwner>()
                .ForMember(dest => dest.ServerRevision, opt =>
                {
                    opt.MapFrom(src => src.ServerRevision);
                })
                .ForMember(dest => dest.ServerRevisionDate, opt =>
                {
                    opt.MapFrom(src => src.ServerRevisionDate);
                })
                .ForMember(dest => dest.HashValue, opt =>
                {
                    opt.MapFrom(src => src.HashValue);
                })
                .ForMember(dest => dest.ClientRevision, opt =>
                {
                    opt.MapFrom(src => src.ClientRevision);
                })
                .ForMember(dest => dest.UserID, opt =>
                {
                    // The EF entity receives only the user's key, taken from the referenced domain
                    // user, not a user object.
                    opt.MapFrom(src => src.User.UserID);
                })
                .ForMember(dest => dest.ExternalLoadCircuitID, opt =>
                {
                    opt.MapFrom(src => src.ExternalLoadCircuit.ID);
                })
                .ForMember(dest => dest.ExternalLoadCircuit, opt =>
                {
                    opt.Ignore();
                })
                .ForMember(dest => dest.User, opt =>
                {
                    opt.Ignore();
                })
                .ForAllOtherMembers(opt => opt.Ignore());

        }
    }
}
