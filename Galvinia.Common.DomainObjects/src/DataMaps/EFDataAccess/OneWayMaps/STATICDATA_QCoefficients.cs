/*
 * Registers a one-way AutoMapper map that turns an EFDataAccess STATICDATA_QCoefficients row into
 * a STATICDATA_QCoefficient_CT domain object. It copies the array position, the class and field
 * names and the seven coefficients coef1 through coef7, each by matching name.
 */
using AutoMapper;
using Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    internal class STATICDATA_QCoefficients
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Each member is listed explicitly and ForAllOtherMembers ignores the rest. A new
            // coefficient added to the destination therefore needs its own ForMember line here, or
            // it stays at its default value.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.STATICDATA_QCoefficients,
                           Galvinia.Common.DomainObjects.DataObjects.STATICDATA_QCoefficient_CT>()
                .ForMember(dest => dest.ArrayPosition, opt => opt.MapFrom(src => src.ArrayPosition))
                .ForMember(dest => dest.ClassName, opt => opt.MapFrom(src => src.ClassName))
                .ForMember(dest => dest.coef1, opt => opt.MapFrom(src => src.coef1))
                .ForMember(dest => dest.coef2, opt => opt.MapFrom(src => src.coef2))
                .ForMember(dest => dest.coef3, opt => opt.MapFrom(src => src.coef3))
                .ForMember(dest => dest.coef4, opt => opt.MapFrom(src => src.coef4))
                .ForMember(dest => dest.coef5, opt => opt.MapFrom(src => src.coef5))
                .ForMember(dest => dest.coef6, opt => opt.MapFrom(src => src.coef6))
                .ForMember(dest => dest.coef7, opt => opt.MapFrom(src => src.coef7))
                .ForMember(dest => dest.FieldName, opt => opt.MapFrom(src => src.FieldName))
                        .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
