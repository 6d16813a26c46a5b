/*
 * Registers the load and save AutoMapper maps for a reference drawing. Loading copies six members:
 * the ID, number, drawing type key, user drawing type, revision and the Received value. Saving
 * writes those six plus CircuitID and ProjectID, which load never reads, so the owning circuit or
 * project is known only to whoever sets those keys before saving.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    /// <summary>
    /// Maps a reference drawing of a circuit or project both ways; the drawing type is linked by its key.
    /// </summary>
    internal class CircuitReferenceDrawing
    {
        /// <summary>
        /// Must run while the configuration is being built. Each new drawing member needs an entry
        /// in both maps, or ForAllOtherMembers ignores it without warning.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // CircuitID and ProjectID are not copied here, so after loading they keep the business
            // object's defaults, and saving it unchanged writes those defaults back.
            cfg.CreateMap<Edm.CircuitReferenceDrawing, DataObjects.CircuitReferenceDrawing>()
                .ForMember(dest => dest.CircuitReferenceDrawingID, opt => opt.MapFrom(src => src.CircuitReferenceDrawingID))
                .ForMember(dest => dest.Number, opt => opt.MapFrom(src => src.Number))
                .ForMember(dest => dest.CircuitReferenceDrawingTypeID, opt => opt.MapFrom(src => src.CircuitReferenceDrawingTypeID))
                .ForMember(dest => dest.UserReferenceDrawingType, opt => opt.MapFrom(src => src.UserReferenceDrawingType))
                .ForMember(dest => dest.Revision, opt => opt.MapFrom(src => src.Revision))
                .ForMember(dest => dest.Received, opt => opt.MapFrom(src => src.Received))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Saving writes the keys of the related rows, not the related rows themselves.
            cfg.CreateMap<DataObjects.CircuitReferenceDrawing, Edm.CircuitReferenceDrawing>()
                .ForMember(dest => dest.CircuitReferenceDrawingID, opt => opt.MapFrom(src => src.CircuitReferenceDrawingID))
                .ForMember(dest => dest.CircuitID, opt => opt.MapFrom(src => src.CircuitID))
                .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.ProjectID))
                .ForMember(dest => dest.Number, opt => opt.MapFrom(src => src.Number))
                .ForMember(dest => dest.CircuitReferenceDrawingTypeID, opt => opt.MapFrom(src => src.CircuitReferenceDrawingTypeID))
                .ForMember(dest => dest.UserReferenceDrawingType, opt => opt.MapFrom(src => src.UserReferenceDrawingType))
                .ForMember(dest => dest.Revision, opt => opt.MapFrom(src => src.Revision))
                .ForMember(dest => dest.Received, opt => opt.MapFrom(src => src.Received))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
