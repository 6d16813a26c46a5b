/*
 * Registers a one-way AutoMapper map from the EF model CablePart to the domain CablePart that
 * carries only its ID, part number, cable ID and certification ID.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    class CablePart
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // ForAllOtherMembers skips every unlisted destination member, so navigation or added
            // properties stay at their defaults.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CablePart, DataObjects.CablePart>()
                .ForMember(dest => dest.CablePartID, opt => { opt.MapFrom(src => src.CablePartID); })
                .ForMember(dest => dest.PartNumber, opt => { opt.MapFrom(src => src.PartNumber); })
                .ForMember(dest => dest.CableID, opt => { opt.MapFrom(src => src.CableID); })
                .ForMember(dest => dest.CableFamilyCertificationID, opt => { opt.MapFrom(src => src.CableFamilyCertificationID); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
