/*
 * Registers two AutoMapper maps, one each way, between the Entity Framework ProcessFluidOwner
 * entity and the ProcessFluidOwner data object, copying the revision and hash fields both ways.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{ 
    public static class ProcessFluidOwner
    {
        /// <summary>
        /// Each map names its members and then ignores all others, so a new property on either
        /// class is not copied until it is added here. Going to the entity, the User and
        /// ProcessFluid objects are flattened into the UserID and ProcessFluidID keys. Coming back,
        /// only User is mapped, so the data object's ProcessFluid stays unset.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            //entity -> DO
            cfg.CreateMap<Common.EFDataAccess.Model.ProcessFluidOwner, DataObjects.ProcessFluidOwner>()
                .ForMember(dest => dest.ServerRevision, opt => { opt.MapFrom(src => src.ServerRevision); })
                .ForMember(dest => dest.ServerRevisionDate, opt => { opt.MapFrom(src => src.ServerRevisionDate); })
                .ForMember(dest => dest.HashValue, opt => { opt.MapFrom(src => src.HashValue); })
                .ForMember(dest => dest.ClientRevision, opt => { opt.MapFrom(src => src.ClientRevision); })
                .ForMember(dest => dest.User, opt => { opt.MapFrom(src => src.User); })
            .ForAllOtherMembers(opt => opt.Ignore());

            


            //DO -> entity
            cfg.CreateMap<DataObjects.ProcessFluidOwner, Common.EFDataAccess.Model.ProcessFluidOwner>()
                .ForMember(dest => dest.ServerRevision, opt => { opt.MapFrom(src => src.ServerRevision); })
                .ForMember(dest => dest.ServerRevisionDate, opt => { opt.MapFrom(src => src.ServerRevisionDate); })
                .ForMember(dest => dest.HashValue, opt => { opt.MapFrom(src => src.HashValue); })
                .ForMember(dest => dest.ClientRevision, opt => { opt.MapFrom(src => src.ClientRevision); })
                .ForMember(dest => dest.UserID, opt => { opt.MapFrom(src => src.User.UserID); })
                .ForMember(dest => dest.ProcessFluidID, opt => { opt.MapFrom(src => src.ProcessFluid.ProcessFluidID); })
            .ForAllOtherMembers(opt => opt.Ignore());

        }
    }
}
