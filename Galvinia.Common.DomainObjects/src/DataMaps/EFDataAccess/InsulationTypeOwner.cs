/*
 * Registers AutoMapper maps in both directions between the EF model and the domain
 * InsulationTypeOwner, copying the revision numbers, hash value and revision date. Reading from
 * the model copies the User member across as it is. Writing to the model replaces the domain
 * object's User and InsulationType references with their IDs, so the entity holds foreign keys.
 * Any member not named in a chain is ignored.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using models = Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    internal class InsulationTypeOwner
    {
        /// <summary>
        /// Creates the map.
        /// </summary>
        /// <param name="cfg">The CFG.</param>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Model-to-domain direction. InsulationType is not among the members mapped here, so
            // ForAllOtherMembers ignores it and this map leaves the domain owner's InsulationType
            // unset.
            cfg.CreateMap<models.InsulationTypeOwner, DomainObjects.DataObjects.InsulationTypeOwner>()
                .ForMember(dest => dest.ClientRevision, opt =>
                {
                    opt.MapFrom(src => src.ClientRevision);
                })
                .ForMember(dest => dest.ServerRevision, opt =>
                {
                    opt.MapFrom(src => src.ServerRevision);
                })
                .ForMember(dest => dest.HashValue, opt =>
                {
                    opt.MapFrom(src => src.HashValue);
                })
                .ForMember(dest => dest.User, opt =>
                {
                    opt.MapFrom(src => src.User);
                })
                .ForMember(dest => dest.ServerRevisionDate, opt =>
                {
                    opt.MapFrom(src => src.ServerRevisionDate);
                })
                .ForAllOtherMembers(opt =>
                {
                    opt.Ignore();
                });

            cfg.CreateMap<DomainObjects.DataObjects.InsulationTypeOwner, models.InsulationTypeOwner>()
                .ForMember(dest => dest.ClientRevision, opt =>
                {
                    opt.MapFrom(src => src.ClientRevision);
                })
                .ForMember(dest => dest.ServerRevision, opt =>
                {
                    opt.MapFrom(src => src.ServerRevision);
                })
                .ForMember(dest => dest.HashValue, opt =>
                {
                    opt.MapFrom(src => src.HashValue);
                })
                .ForMember(dest => dest.UserID, opt =>
                {
                    // Flattens User to its UserID key. This is the reverse of the object-level
                    // User mapping in the map above.
                    opt.MapFrom(src => src.User.UserID);
                })
                .ForMember(dest => dest.ServerRevisionDate, opt =>
                {
                    opt.MapFrom(src => src.ServerRevisionDate);
                })
                .ForMember(dest => dest.InsulationTypeID, opt =>
                {
                    // Flattens InsulationType in the same way. The model-to-domain map has no
                    // matching step, so a round trip through both maps does not bring the type
                    // back.
                    opt.MapFrom(src => src.InsulationType.InsulationTypeID);
                })
                .ForAllOtherMembers(opt =>
                {
                    opt.Ignore();
                });
        }
    }
}
