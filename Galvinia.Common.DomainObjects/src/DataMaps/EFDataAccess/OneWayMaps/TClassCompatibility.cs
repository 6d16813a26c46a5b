/*
 * Configures a one-way AutoMapper map between two types both named TClassCompatibility, one from
 * the EF model and one from the data objects, copying their three ID properties.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.EFDataAccess.Model;

    class TClassCompatibility
    {

        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // The simple name exists in both imported namespaces and as this class, hence the full
            // qualification.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.TClassCompatibility, Galvinia.Common.DomainObjects.DataObjects.TClassCompatibility>()
                .ForMember(dest => dest.ElectricalStandardsClassID, opt => opt.MapFrom(src => src.ElectricalStandardsClassID))
                .ForMember(dest => dest.TClassCompatibilityID, opt => opt.MapFrom(src => src.TClassCompatibilityID))
                .ForMember(dest => dest.TClassID, opt => opt.MapFrom(src => src.TClassID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
