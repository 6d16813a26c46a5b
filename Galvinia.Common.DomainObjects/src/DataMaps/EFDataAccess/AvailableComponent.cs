/*
 * Registers two AutoMapper maps for an available component, one from the storage entity to the
 * business object for loading and one back for saving. Both maps name their members and ignore all
 * others, so any unlisted member keeps the destination's own value. The only difference between
 * them is ProjectID, which is written on save but not read on load.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    /// <summary>
    /// Maps a project's available component both ways; the field and selectable part are linked by their keys.
    /// </summary>
    internal class AvailableComponent
    {
        /// <summary>
        /// Call this while the mapper configuration is being built, because AutoMapper does not
        /// accept maps after the configuration is created.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // ProjectID is not listed here, so an object loaded through this map keeps its default
            // ProjectID unless the caller sets it.
            cfg.CreateMap<Edm.AvailableComponent, DataObjects.AvailableComponent>()
                .ForMember(dest => dest.AvailableComponentID, opt => opt.MapFrom(src => src.AvailableComponentID))
                .ForMember(dest => dest.IsParallel, opt => opt.MapFrom(src => src.IsParallel))
                .ForMember(dest => dest.ComponentFieldID, opt => opt.MapFrom(src => src.ComponentFieldID))
                .ForMember(dest => dest.Ordinal, opt => opt.MapFrom(src => src.Ordinal))
                .ForMember(dest => dest.SelectableCatalogPartID, opt => opt.MapFrom(src => src.SelectableCatalogPartID))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Saving writes the keys of the related rows, not the related rows themselves.
            cfg.CreateMap<DataObjects.AvailableComponent, Edm.AvailableComponent>()
                .ForMember(dest => dest.AvailableComponentID, opt => opt.MapFrom(src => src.AvailableComponentID))
                .ForMember(dest => dest.IsParallel, opt => opt.MapFrom(src => src.IsParallel))
                .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.ProjectID))
                .ForMember(dest => dest.ComponentFieldID, opt => opt.MapFrom(src => src.ComponentFieldID))
                .ForMember(dest => dest.Ordinal, opt => opt.MapFrom(src => src.Ordinal))
                .ForMember(dest => dest.SelectableCatalogPartID, opt => opt.MapFrom(src => src.SelectableCatalogPartID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
