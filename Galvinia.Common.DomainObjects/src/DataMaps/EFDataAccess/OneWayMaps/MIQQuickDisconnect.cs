/*
 * Adds a one-way map from the entity-model MIQQuickDisconnect to the domain MIQQuickDisconnect,
 * for the mapper configuration being built by the caller.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    internal class MIQQuickDisconnect
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Copies the ID, QuickDisconnectionDescription and QuickDisconnectType member by
            // member. ForAllOtherMembers ignores anything else on the destination, so new domain
            // members need adding here to be filled.
            cfg.CreateMap<Edm.MIQQuickDisconnect, DomainObjects.DataObjects.MIQQuickDisconnect>()
                .ForMember(dest => dest.MIQQuickDisconnectID, opt => opt.MapFrom(src => src.MIQQuickDisconnectID))
                .ForMember(dest => dest.QuickDisconnectionDescription, opt => opt.MapFrom(src => src.QuickDisconnectionDescription))
                .ForMember(dest => dest.QuickDisconnectType, opt => opt.MapFrom(src => src.QuickDisconnectType))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
