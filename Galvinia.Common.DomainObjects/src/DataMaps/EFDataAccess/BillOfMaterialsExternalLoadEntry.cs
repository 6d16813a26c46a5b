/*
 * Registers the load and save AutoMapper maps for the bill of materials entry of an external load.
 * On load, nine members are copied and the rest are ignored. On save, the same nine plus
 * ExternalLoadCircuitID are written. Because that key is never read back, a loaded object has no
 * circuit key from this map, and the caller must set one before saving.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    /// <summary>
    /// Maps the BoM entry of an external load both ways; the load is not mapped back (see ExternalLoadCircuit).
    /// </summary>
    internal class BillOfMaterialsExternalLoadEntry
    {
        /// <summary>
        /// Adds both maps while the configuration is built. A member added to the entry types needs
        /// a line in each map, or ForAllOtherMembers will drop it without warning.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // ExternalLoadCircuitID is absent here, so after loading it holds the business
            // object's default until code outside this map fills it in. If it is saved with that
            // default, the row points at that default key.
            cfg.CreateMap<Edm.BillOfMaterialsExternalLoadEntry, DataObjects.BillOfMaterialsExternalLoadEntry>()
                .ForMember(dest => dest.BillOfMaterialsExternalLoadEntryID, opt => opt.MapFrom(src => src.BillOfMaterialsExternalLoadEntryID))
                .ForMember(dest => dest.DescriptionShort, opt => opt.MapFrom(src => src.DescriptionShort))
                .ForMember(dest => dest.Quantity, opt => opt.MapFrom(src => src.Quantity))
                .ForMember(dest => dest.ItemNumber, opt => opt.MapFrom(src => src.ItemNumber))
                .ForMember(dest => dest.PartNumber, opt => opt.MapFrom(src => src.PartNumber))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dest => dest.Unit, opt => opt.MapFrom(src => src.Unit))
                .ForMember(dest => dest.Comment, opt => opt.MapFrom(src => src.Comment))
                .ForMember(dest => dest.CatalogNumber, opt => opt.MapFrom(src => src.CatalogNumber))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Saving writes the keys of the related rows, not the related rows themselves.
            cfg.CreateMap<DataObjects.BillOfMaterialsExternalLoadEntry, Edm.BillOfMaterialsExternalLoadEntry>()
                .ForMember(dest => dest.BillOfMaterialsExternalLoadEntryID, opt => opt.MapFrom(src => src.BillOfMaterialsExternalLoadEntryID))
                .ForMember(dest => dest.ExternalLoadCircuitID, opt => opt.MapFrom(src => src.ExternalLoadCircuitID))
                .ForMember(dest => dest.DescriptionShort, opt => opt.MapFrom(src => src.DescriptionShort))
                .ForMember(dest => dest.Quantity, opt => opt.MapFrom(src => src.Quantity))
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
