/*
 * Registers a pair of AutoMapper maps for the bill of materials entry of a segment, one for
 * loading and one for saving. Both directions list the same twelve members and ignore every other
 * member, so these twelve fields survive a load and save round trip. SegmentID, CatalogPartID and
 * CablePartID travel as plain key values, and no related segment or part object is copied in
 * either direction.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    /// <summary>
    /// Maps the generated BoM entry of a segment both ways.
    /// </summary>
    internal class BillOfMaterialsEntry
    {
        /// <summary>
        /// Adds both maps to the configuration in a single call. It must run before the mapper is
        /// built, and the two lists must be kept in step: a member added to only one map is copied
        /// in that direction and silently dropped in the other.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // The read map names each field the entry shows, including the text fields
            // DescriptionShort, Description, Unit and Comment. Any navigation property on the
            // entity is left out, so a loaded entry never carries a segment or part object from
            // this map.
            cfg.CreateMap<Edm.BillOfMaterialsEntry, DataObjects.BillOfMaterialsEntry>()
                .ForMember(dest => dest.BillOfMaterialsEntryID, opt => opt.MapFrom(src => src.BillOfMaterialsEntryID))
                .ForMember(dest => dest.SegmentID, opt => opt.MapFrom(src => src.SegmentID))
                .ForMember(dest => dest.DescriptionShort, opt => opt.MapFrom(src => src.DescriptionShort))
                .ForMember(dest => dest.Quantity, opt => opt.MapFrom(src => src.Quantity))
                .ForMember(dest => dest.CatalogPartID, opt => opt.MapFrom(src => src.CatalogPartID))
                .ForMember(dest => dest.CablePartID, opt => opt.MapFrom(src => src.CablePartID))
                .ForMember(dest => dest.ItemNumber, opt => opt.MapFrom(src => src.ItemNumber))
                .ForMember(dest => dest.PartNumber, opt => opt.MapFrom(src => src.PartNumber))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dest => dest.Unit, opt => opt.MapFrom(src => src.Unit))
                .ForMember(dest => dest.Comment, opt => opt.MapFrom(src => src.Comment))
                .ForMember(dest => dest.CatalogNumber, opt => opt.MapFrom(src => src.CatalogNumber))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Saving writes the keys of the related rows, not the related rows themselves.
            cfg.CreateMap<DataObjects.BillOfMaterialsEntry, Edm.BillOfMaterialsEntry>()
                .ForMember(dest => dest.BillOfMaterialsEntryID, opt => opt.MapFrom(src => src.BillOfMaterialsEntryID))
                .ForMember(dest => dest.SegmentID, opt => opt.MapFrom(src => src.SegmentID))
                .ForMember(dest => dest.DescriptionShort, opt => opt.MapFrom(src => src.DescriptionShort))
                .ForMember(dest => dest.Quantity, opt => opt.MapFrom(src => src.Quantity))
                .ForMember(dest => dest.CatalogPartID, opt => opt.MapFrom(src => src.CatalogPartID))
                .ForMember(dest => dest.CablePartID, opt => opt.MapFrom(src => src.CablePartID))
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
