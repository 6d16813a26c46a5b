/*
 * Maps EF coefficient rows onto STATICDATA_VCorCoefficient_CT objects in one direction only,
 * copying the position, the class and field names and the five coefficients by name; the source
 * type name is plural while the destination's is singular.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.EFDataAccess.Model;

    class STATICDATA_VCorCoefficients
    {

        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Any destination member not listed here is ignored, so it keeps its default value and
            // AutoMapper's configuration validation will not report it as unmapped.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.STATICDATA_VCorCoefficients, Galvinia.Common.DomainObjects.DataObjects.STATICDATA_VCorCoefficient_CT>()
                .ForMember(dest => dest.ArrayPosition, opt => opt.MapFrom(src => src.ArrayPosition))
                .ForMember(dest => dest.ClassName, opt => opt.MapFrom(src => src.ClassName))
                .ForMember(dest => dest.coef1, opt => opt.MapFrom(src => src.coef1))
                .ForMember(dest => dest.coef2, opt => opt.MapFrom(src => src.coef2))
                .ForMember(dest => dest.coef3, opt => opt.MapFrom(src => src.coef3))
                .ForMember(dest => dest.coef4, opt => opt.MapFrom(src => src.coef4))
                .ForMember(dest => dest.coef5, opt => opt.MapFrom(src => src.coef5))
                .ForMember(dest => dest.FieldName, opt => opt.MapFrom(src => src.FieldName))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
