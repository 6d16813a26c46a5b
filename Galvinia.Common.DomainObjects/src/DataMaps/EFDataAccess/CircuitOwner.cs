/*
 * Registers two-way AutoMapper maps between the EF model CircuitOwner and the DTO CircuitOwner.
 * Going to the DTO, it copies the revision, hash and conflict fields and the related User and
 * Circuit. Going back to the model, it keeps only the foreign keys of those related objects.
 */
using AutoMapper;
using Model = Galvinia.Common.EFDataAccess.Model;
using DTO = Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class CircuitOwner
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // User and Circuit are converted through whatever maps exist for their own types, and
            // all other DTO members are ignored.
            cfg.CreateMap<Model.CircuitOwner, DTO.CircuitOwner>()
                .ForMember(dest => dest.ServerRevision,
                           opt => { opt.MapFrom(src => src.ServerRevision); })
                .ForMember(dest => dest.ServerRevisionDate,
                           opt => { opt.MapFrom(src => src.ServerRevisionDate); })
                .ForMember(dest => dest.HashValue,
                           opt => { opt.MapFrom(src => src.HashValue); })
                .ForMember(dest => dest.ClientRevision,
                           opt => { opt.MapFrom(src => src.ClientRevision); })
                .ForMember(dest => dest.IsConflict,
                           opt => { opt.MapFrom(src => src.IsConflict); })
                .ForMember(dest => dest.User,
                           opt => { opt.MapFrom(src => src.User); })
                .ForMember(dest => dest.Circuit,
                           opt => { opt.MapFrom(src => src.Circuit); })
                .ForAllOtherMembers(opt => { opt.Ignore(); });

            // CircuitID and UserID come from the DTO's nested objects, and the navigation members
            // are ignored so only the keys reach the model. This map has no ForAllOtherMembers, so
            // other members with matching names map by convention.
            cfg.CreateMap<DTO.CircuitOwner, Model.CircuitOwner>()
                .ForMember(dest => dest.CircuitID,
                           opts => { opts.MapFrom(src => src.Circuit.CircuitID); })
                .ForMember(dest => dest.UserID,
                           opts => { opts.MapFrom(src => src.User.UserID); })

                .ForMember(dest => dest.Circuit,
                           opts => { opts.Ignore(); })
                .ForMember(dest => dest.User,
                           opts => { opts.Ignore(); });
        }
    }
}
