/*
 * Registers two AutoMapper maps between the entity-model row of a project's custom
 * bill-of-materials entry and its domain object, one in each direction. Both maps name every
 * member they copy and end with ForAllOtherMembers(Ignore), so any destination member not listed
 * keeps its default value. A property added to either class therefore stays unmapped until a
 * ForMember line is added for it here.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    /// <summary>
    /// Maps a project's custom BoM entry both ways.
    /// </summary>
    internal class BillOfMaterialsCustomEntry
    {
        /// <summary>
        /// Adds both maps to the configuration expression it is given. AutoMapper uses them only
        /// after that configuration is compiled into a mapper.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // On load, ProjectID is not among the copied members, so the domain object's ProjectID
            // keeps its default. The reverse map below does write ProjectID back to the row.
            cfg.CreateMap<Edm.BillOfMaterialsCustomEntry, DataObjects.BillOfMaterialsCustomEntry>()
                .ForMember(dest => dest.BillOfMaterialsCustomEntryID, opt => opt.MapFrom(src => src.BillOfMaterialsCustomEntryID))
                .ForMember(dest => dest.ItemNumber, opt => opt.MapFrom(src => src.ItemNumber))
                .ForMember(dest => dest.PartNumber, opt => opt.MapFrom(src => src.PartNumber))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dest => dest.Unit, opt => opt.MapFrom(src => src.Unit))
                .ForMember(dest => dest.Comment, opt => opt.MapFrom(src => src.Comment))
                .ForMember(dest => dest.CatalogNumber, opt => opt.MapFrom(src => src.CatalogNumber))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Saving writes the keys of the related rows, not the related rows themselves.
            cfg.CreateMap<DataObjects.BillOfMaterialsCustomEntry, Edm.BillOfMaterialsCustomEntry>()
                .ForMember(dest => dest.BillOfMaterialsCustomEntryID, opt => opt.MapFrom(src => src.BillOfMaterialsCustomEntryID))
                .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.ProjectID))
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
