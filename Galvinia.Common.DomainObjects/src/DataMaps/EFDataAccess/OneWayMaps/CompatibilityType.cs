/*
 * Registers a one-way AutoMapper map from the EF CompatibilityType entity to the domain
 * CompatibilityType, copying its ID, Excel sheet name and name. CreateMap must run on the
 * configuration expression before the mapper is built.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;
    internal class CompatibilityType
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CompatibilityType, Galvinia.Common.DomainObjects.DataObjects.CompatibilityType>()
                .ForMember(dest => dest.CompatibilityTypeID, opt =>
                        {
                            opt.MapFrom(src => src.CompatibilityTypeID);
                        })
            .ForMember(dest => dest.ExcelSheetName, opt =>
            {
                opt.MapFrom(src => src.ExcelSheetName);
            })
            .ForMember(dest => dest.CompatibilityTypeName, opt =>
            {
                opt.MapFrom(src => src.CompatibilityTypeName);
            })

            .ForAllOtherMembers(opt => opt.Ignore());

          }
    }
}
