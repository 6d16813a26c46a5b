/*
 * Registers two AutoMapper maps between the data-model HeatSinkOwner entity and the domain
 * HeatSinkOwner object on a shared configuration, to be run before a mapper is built. Reading
 * copies the revision, hash and User members, while writing copies the same scalars but reduces
 * User and HeatSink to their ID keys.
 */
using Galvinia.Common.EFDataAccess.Model;
using System.Linq.Expressions;
using DO = Galvinia.Common.DomainObjects.DataObjects;
using DM = Galvinia.Common.EFDataAccess.Model;
using AutoMapper;
using System.Data.Linq;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    internal class HeatSinkOwner
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Every other destination member is ignored, so the domain object gets no HeatSink
            // here, and any new property stays unset until a ForMember line is added.
            cfg.CreateMap<DM.HeatSinkOwner, Galvinia.Common.DomainObjects.DataObjects.HeatSinkOwner>()
                .ForMember(dest => dest.ServerRevision, opt => opt.MapFrom(src => src.ServerRevision))
                .ForMember(dest => dest.ServerRevisionDate, opt => opt.MapFrom(src => src.ServerRevisionDate))
                .ForMember(dest => dest.HashValue, opt => opt.MapFrom(src => src.HashValue))
                .ForMember(dest => dest.ClientRevision, opt => opt.MapFrom(src => src.ClientRevision))
                .ForMember(dest => dest.User, opt => opt.MapFrom(src => src.User))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The entity's foreign keys come from the nested objects' IDs, so the User and
            // HeatSink navigation members are not assigned by this map.
            cfg.CreateMap<Galvinia.Common.DomainObjects.DataObjects.HeatSinkOwner, DM.HeatSinkOwner>()
                .ForMember(dest => dest.ServerRevision, opt => opt.MapFrom(src => src.ServerRevision))
                .ForMember(dest => dest.ServerRevisionDate, opt => opt.MapFrom(src => src.ServerRevisionDate))
                .ForMember(dest => dest.HashValue, opt => opt.MapFrom(src => src.HashValue))
                .ForMember(dest => dest.ClientRevision, opt => opt.MapFrom(src => src.ClientRevision))
                .ForMember(dest => dest.UserID, opt => opt.MapFrom(src => src.User.UserID))
                .ForMember(dest => dest.HeatSinkID, opt => opt.MapFrom(src => src.HeatSink.HeatSinkID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
