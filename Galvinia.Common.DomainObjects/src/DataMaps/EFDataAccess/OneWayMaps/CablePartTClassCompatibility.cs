/*
 * Registers a one-way AutoMapper map from the EF model link row between a cable part and a T-class
 * compatibility to the domain object, copying its three IDs.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    class CablePartTClassCompatibility
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Only the three key IDs are copied, and the ForAllOtherMembers call leaves every
            // other destination member at its default.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CablePartTClassCompatibility, DataObjects.CablePartTClassCompatibility>()
                .ForMember(dest => dest.CablePartTClassCompatibilityID, opt => { opt.MapFrom(src => src.CablePartTClassCompatibilityID); })
                .ForMember(dest => dest.CablePartID, opt => { opt.MapFrom(src => src.CablePartID); })
                .ForMember(dest => dest.TClassCompatibilityID, opt => { opt.MapFrom(src => src.TClassCompatibilityID); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
