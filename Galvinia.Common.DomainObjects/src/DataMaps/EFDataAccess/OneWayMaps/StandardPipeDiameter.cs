/*
 * Registers a one-way AutoMapper map from the EFDataAccess standard pipe diameter to its domain
 * object, copying DN, the nominal pipe size and the ID unchanged.
 */
using AutoMapper;
using Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    internal class StandardPipeDiameter
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.StandardPipeDiameter, Galvinia.Common.DomainObjects.DataObjects.StandardPipeDiameter>()
                .ForMember(dest => dest.DN, opt => opt.MapFrom(src => src.DN))
                .ForMember(dest => dest.NominalPipeSize, opt => opt.MapFrom(src => src.NominalPipeSize))
                .ForMember(dest => dest.StandardPipeDiameterID, opt => opt.MapFrom(src => src.StandardPipeDiameterID))
                        .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
