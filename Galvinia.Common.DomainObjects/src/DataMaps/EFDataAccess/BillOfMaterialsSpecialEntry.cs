/*
 * Registers the load and save AutoMapper maps for a segment's special bill of materials entry.
 * Loading copies ten members, including the SystemDefined and CustomConnector flags. Saving writes
 * those ten plus SegmentID, which is not read back on load. Every other member is ignored in both
 * directions, so it keeps the destination's own value.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    /// <summary>
    /// Maps the special (user or system added) BoM entry of a segment both ways.
    /// </summary>
    internal class BillOfMaterialsSpecialEntry
    {
        /// <summary>
        /// Registers both maps in the configuration passed in, and must be called before that
        /// configuration is built. Keep the two member lists matched when adding fields, because a
        /// member listed in only one direction is ignored without warning in the other.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // SegmentID is not copied here, so a loaded special entry has no segment key from this
            // map. Set it before mapping back, or the saved row gets the business object's default
            // SegmentID.
            cfg.CreateMap<Edm.BillOfMaterialsSpecialEntry, DataObjects.BillOfMaterialsSpecialEntry>()
                .ForMember(dest => dest.BillOfMaterialsSpecialEntryID, opt => opt.MapFrom(src => src.BillOfMaterialsSpecialEntryID))
                .ForMember(dest => dest.Quantity, opt => opt.MapFrom(src => src.Quantity))
                .ForMember(dest => dest.SystemDefined, opt => opt.MapFrom(src => src.SystemDefined))
                .ForMember(dest => dest.CustomConnector, opt => opt.MapFrom(src => src.CustomConnector))
                .ForMember(dest => dest.ItemNumber, opt => opt.MapFrom(src => src.ItemNumber))
                .ForMember(dest => dest.PartNumber, opt => opt.MapFrom(src => src.PartNumber))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dest => dest.Unit, opt => opt.MapFrom(src => src.Unit))
                .ForMember(dest => dest.Comment, opt => opt.MapFrom(src => src.Comment))
                .ForMember(dest => dest.CatalogNumber, opt => opt.MapFrom(src => src.CatalogNumber))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Saving writes the keys of the related rows, not the related rows themselves.
            cfg.CreateMap<DataObjects.BillOfMaterialsSpecialEntry, Edm.BillOfMaterialsSpecialEntry>()
                .ForMember(dest => dest.BillOfMaterialsSpecialEntryID, opt => opt.MapFrom(src => src.BillOfMaterialsSpecialEntryID))
                .ForMember(dest => dest.SegmentID, opt => opt.MapFrom(src => src.SegmentID))
                .ForMember(dest => dest.Quantity, opt => opt.MapFrom(src => src.Quantity))
                .ForMember(dest => dest.SystemDefined, opt => opt.MapFrom(src => src.SystemDefined))
                .ForMember(dest => dest.CustomConnector, opt => opt.MapFrom(src => src.CustomConnector))
                .ForMember(dest => dest.ItemNumber, opt => opt.MapFrom(src => src.ItemNumber))
                .ForMember(dest => dest.PartNumber, opt => opt.MapFrom(src => src.PartNumber))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dest => dest.Unit, opt => opt.MapFrom(src => src.Unit))
                .ForMember(dest => dest.Comment, opt => opt.MapFrom(src => src.Comment))
                .ForMember(dest => dest.CatalogNumber, opt => opt.MapFrom(src => src.CatalogNumber))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
