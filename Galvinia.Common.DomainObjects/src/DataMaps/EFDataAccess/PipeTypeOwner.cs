/*
 * Registers two one-way AutoMapper maps between the data-access PipeTypeOwner entity and the
 * domain PipeTypeOwner object. Each map copies only the members it names and ignores the rest, so
 * a new property stays unmapped until it is listed here.
 */
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class PipeTypeOwner
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Entity to domain: copies the revision fields, the hash and the User object as a
            // whole; PipeType is not mapped in this direction and keeps its default.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.PipeTypeOwner, Galvinia.Common.DomainObjects.DataObjects.PipeTypeOwner>()
                .ForMember(dest => dest.ServerRevision, opt => opt.MapFrom(src => src.ServerRevision))
                .ForMember(dest => dest.ServerRevisionDate, opt => opt.MapFrom(src => src.ServerRevisionDate))
                .ForMember(dest => dest.HashValue, opt => opt.MapFrom(src => src.HashValue))
                .ForMember(dest => dest.ClientRevision, opt => opt.MapFrom(src => src.ClientRevision))
                .ForMember(dest => dest.User, opt => opt.MapFrom(src => src.User))
                .ForAllOtherMembers(opt => opt.Ignore());
            // Domain to entity: the nested User and PipeType are flattened to their ID values, so
            // the foreign keys are set while the entity's other members are left as they are.
            cfg.CreateMap<Galvinia.Common.DomainObjects.DataObjects.PipeTypeOwner, Galvinia.Common.EFDataAccess.Model.PipeTypeOwner>()
                .ForMember(dest => dest.ServerRevision, opt => opt.MapFrom(src => src.ServerRevision))
                .ForMember(dest => dest.ServerRevisionDate, opt => opt.MapFrom(src => src.ServerRevisionDate))
                .ForMember(dest => dest.HashValue, opt => opt.MapFrom(src => src.HashValue))
                .ForMember(dest => dest.ClientRevision, opt => opt.MapFrom(src => src.ClientRevision))
                .ForMember(dest => dest.UserID, opt => opt.MapFrom(src => src.User.UserID))
                .ForMember(dest => dest.PipeTypeID, opt => opt.MapFrom(src => src.PipeType.PipeTypeID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
