/*
 * Registers a pair of AutoMapper maps that copy a circuit status record between its stored entity
 * and its business object, one for reading and one for saving. Both directions carry the same
 * sixteen values, including the lock flag, the sequence number, the temporary name and the
 * created, updated and deleted user keys. Only two members change name on the way: the entity's ID
 * pairs with ProjectCircuitStatusID, and CircuitItemID pairs with ItemID. Because of these
 * renames, the two maps must be edited together to stay symmetric.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    /// <summary>
    /// Maps the status record of a circuit (or one of its items) both ways.
    /// </summary>
    internal class ProjectCircuitStatus
    {
        /// <summary>
        /// Must run against the shared configuration before any status record is mapped. Every
        /// member is named explicitly and the rest are ignored, so a property added to either class
        /// is not copied until a line for it is added to both maps here.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Reading direction. Any business-object member not listed here is left alone by the
            // mapping, so a freshly created status object keeps its default value there. For
            // example, the record's ID value arrives in ProjectCircuitStatusID and its
            // CircuitItemID value in ItemID, while every other value lands under the same name.
            cfg.CreateMap<Edm.ProjectCircuitStatus, DataObjects.ProjectCircuitStatus>()
                .ForMember(dest => dest.ProjectCircuitStatusID, opt => opt.MapFrom(src => src.ID))
                .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.ProjectID))
                .ForMember(dest => dest.CircuitID, opt => opt.MapFrom(src => src.CircuitID))
                .ForMember(dest => dest.UserID, opt => opt.MapFrom(src => src.UserID))
                .ForMember(dest => dest.TemporaryName, opt => opt.MapFrom(src => src.TemporaryName))
                .ForMember(dest => dest.SequenceNumber, opt => opt.MapFrom(src => src.SequenceNumber))
                .ForMember(dest => dest.IsLocked, opt => opt.MapFrom(src => src.IsLocked))
                .ForMember(dest => dest.CreatedByUserID, opt => opt.MapFrom(src => src.CreatedByUserID))
                .ForMember(dest => dest.UpdatedByUserID, opt => opt.MapFrom(src => src.UpdatedByUserID))
                .ForMember(dest => dest.DeletedByUserID, opt => opt.MapFrom(src => src.DeletedByUserID))
                .ForMember(dest => dest.ItemID, opt => opt.MapFrom(src => src.CircuitItemID))
                .ForMember(dest => dest.IsActive, opt => opt.MapFrom(src => src.IsActive))
                .ForMember(dest => dest.CreatedOn, opt => opt.MapFrom(src => src.CreatedOn))
                .ForMember(dest => dest.CreatedBy, opt => opt.MapFrom(src => src.CreatedBy))
                .ForMember(dest => dest.UpdatedOn, opt => opt.MapFrom(src => src.UpdatedOn))
                .ForMember(dest => dest.UpdatedBy, opt => opt.MapFrom(src => src.UpdatedBy))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Saving writes the keys of the related rows, not the related rows themselves.
            cfg.CreateMap<DataObjects.ProjectCircuitStatus, Edm.ProjectCircuitStatus>()
                .ForMember(dest => dest.ID, opt => opt.MapFrom(src => src.ProjectCircuitStatusID))
                .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.ProjectID))
                .ForMember(dest => dest.CircuitID, opt => opt.MapFrom(src => src.CircuitID))
                .ForMember(dest => dest.UserID, opt => opt.MapFrom(src => src.UserID))
                .ForMember(dest => dest.TemporaryName, opt => opt.MapFrom(src => src.TemporaryName))
                .ForMember(dest => dest.SequenceNumber, opt => opt.MapFrom(src => src.SequenceNumber))
                .ForMember(dest => dest.IsLocked, opt => opt.MapFrom(src => src.IsLocked))
                .ForMember(dest => dest.CreatedByUserID, opt => opt.MapFrom(src => src.CreatedByUserID))
                .ForMember(dest => dest.UpdatedByUserID, opt => opt.MapFrom(src => src.UpdatedByUserID))
                .ForMember(dest => dest.DeletedByUserID, opt => opt.MapFrom(src => src.DeletedByUserID))
                .ForMember(dest => dest.CircuitItemID, opt => opt.MapFrom(src => src.ItemID))
                .ForMember(dest => dest.IsActive, opt => opt.MapFrom(src => src.IsActive))
                .ForMember(dest => dest.CreatedOn, opt => opt.MapFrom(src => src.CreatedOn))
                .ForMember(dest => dest.CreatedBy, opt => opt.MapFrom(src => src.CreatedBy))
                .ForMember(dest => dest.UpdatedOn, opt => opt.MapFrom(src => src.UpdatedOn))
                .ForMember(dest => dest.UpdatedBy, opt => opt.MapFrom(src => src.UpdatedBy))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
