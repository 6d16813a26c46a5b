namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    /// <summary>
    /// Map one-way from a BOMPackageGrouping entity to a BOMPackageGrouping domain object; OriginalUnit is kept from the model.
    /// </summary>
    internal class BOMPackageGrouping
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Edm.BOMPackageGrouping, DataObjects.BOMPackageGrouping>()
                .ForMember(dest => dest.CatalogPart, opt => opt.MapFrom(src => src.CatalogPart))
                .ForMember(dest => dest.GroupSize, opt => opt.MapFrom(src => src.GroupSize))
                .ForMember(dest => dest.UnitOverride, opt => opt.MapFrom(src => src.UnitOverride))
                .ForMember(dest => dest.InvertedGroupSize, opt => opt.MapFrom(src => src.InvertedGroupSize))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
