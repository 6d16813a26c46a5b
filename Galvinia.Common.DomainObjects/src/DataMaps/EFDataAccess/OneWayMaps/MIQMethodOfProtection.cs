/*
 * Adds a one-way map from the entity-model MIQMethodOfProtection to the domain
 * MIQMethodOfProtection on the given configuration expression.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    internal class MIQMethodOfProtection
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Only the ID and MethodOfProtectionType are copied. Every other destination member is
            // ignored and left at its default.
            cfg.CreateMap<Edm.MIQMethodOfProtection, DomainObjects.DataObjects.MIQMethodOfProtection>()
                .ForMember(dest => dest.MIQMethodOfProtectionID, opt => opt.MapFrom(src => src.MIQMethodOfProtectionID))
                .ForMember(dest => dest.MethodOfProtectionType, opt => opt.MapFrom(src => src.MethodOfProtectionType))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
