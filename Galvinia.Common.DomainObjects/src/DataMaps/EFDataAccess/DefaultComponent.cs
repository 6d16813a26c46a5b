/*
 * Registers a two-way AutoMapper configuration between the EF entity and the domain object for a
 * default component. Reading turns the entity's six numbered catalog-part navigations and its
 * control type selection into named domain properties. Writing copies only the ID of each
 * referenced domain object into the entity's ID columns and leaves the navigations untouched. Both
 * directions ignore every member not listed, so a new property on either side stays unmapped until
 * it is added here.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using EFModel = Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    internal static class DefaultComponent
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // The numbered suffixes map to roles here: no suffix is local control, 1 is end, 2 is
            // power, 3 is splice, 4 is tee and 5 is sensor, and the write map below must keep the
            // same pairing for the ID columns.
            cfg.CreateMap<EFModel.DefaultComponent, DataObjects.DefaultComponent>()
                .ForMember(dest => dest.ComponentControlTypeSelection, opt => opt.MapFrom(src => src.ComponentControlTypeSelection))
                .ForMember(dest => dest.DefaultComponentID, opt => opt.MapFrom(src => src.DefaultComponentID))
                .ForMember(dest => dest.CatalogPartLocalControl, opt => opt.MapFrom(src => src.SelectableCatalogPart))
                .ForMember(dest => dest.EndComponentCatalogPart, opt => opt.MapFrom(src => src.SelectableCatalogPart1))
                .ForMember(dest => dest.PowerComponentCatalogPart, opt => opt.MapFrom(src => src.SelectableCatalogPart2))
                .ForMember(dest => dest.SpliceComponentCatalogPart, opt => opt.MapFrom(src => src.SelectableCatalogPart3))
                .ForMember(dest => dest.TeeComponentCatalogPart, opt => opt.MapFrom(src => src.SelectableCatalogPart4))
                .ForMember(dest => dest.CatalogPartSensor, opt => opt.MapFrom(src => src.SelectableCatalogPart5))
                .ForMember(dest => dest.DefaultComponentID, opt => opt.MapFrom(src => src.DefaultComponentID))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Because the navigations are ignored, mapping back sets only the ID columns. For
            // example, a TeeComponentCatalogPart with SelectableCatalogPartID 7 yields
            // TeeComponentCatalogPartID 7, and the selection's ComponentControlTypeSelectionID
            // goes to LocalControlTypeSelectionID.
            cfg.CreateMap<DataObjects.DefaultComponent, EFModel.DefaultComponent>()
                .ForMember(dest => dest.SelectableCatalogPart, opt => opt.Ignore())
                .ForMember(dest => dest.SelectableCatalogPart1, opt => opt.Ignore())
                .ForMember(dest => dest.SelectableCatalogPart2, opt => opt.Ignore())
                .ForMember(dest => dest.SelectableCatalogPart3, opt => opt.Ignore())
                .ForMember(dest => dest.SelectableCatalogPart4, opt => opt.Ignore())
                .ForMember(dest => dest.SelectableCatalogPart5, opt => opt.Ignore())
                .ForMember(dest => dest.ComponentControlTypeSelection, opt=> opt.Ignore())
                .ForMember(dest => dest.DefaultComponentID, opt => opt.MapFrom(src => src.DefaultComponentID))
                .ForMember(dest => dest.EndComponentCatalogPartID, opt => opt.MapFrom(src => src.EndComponentCatalogPart.SelectableCatalogPartID))
                .ForMember(dest => dest.LocalControlID, opt => opt.MapFrom(src => src.CatalogPartLocalControl.SelectableCatalogPartID))
                .ForMember(dest => dest.LocalControlTypeSelectionID, opt => opt.MapFrom(src => src.ComponentControlTypeSelection.ComponentControlTypeSelectionID))
                .ForMember(dest => dest.PowerComponentCatalogPartID, opt => opt.MapFrom(src => src.PowerComponentCatalogPart.SelectableCatalogPartID))
                .ForMember(dest => dest.SensorID, opt => opt.MapFrom(src => src.CatalogPartSensor.SelectableCatalogPartID))
                .ForMember(dest => dest.SpliceComponentCatalogPartID, opt => opt.MapFrom(src => src.SpliceComponentCatalogPart.SelectableCatalogPartID))
                .ForMember(dest => dest.TeeComponentCatalogPartID, opt => opt.MapFrom(src => src.TeeComponentCatalogPart.SelectableCatalogPartID))
                .AfterMap((src, dest, context) =>
                {
                })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
