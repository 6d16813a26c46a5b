/*
 * Adds a one-way map from the entity-model MIQColdLeadLength to its domain counterpart on the
 * supplied configuration expression. It copies four members and nothing is mapped back.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    internal class MIQColdLeadLength
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // IsDefault, IsMetric, Length and the ID are listed explicitly. ForAllOtherMembers
            // then ignores the rest, so adding a domain property leaves it at its default until it
            // is listed here.
            cfg.CreateMap<Edm.MIQColdLeadLength, DomainObjects.DataObjects.MIQColdLeadLength>()
                .ForMember(dest => dest.IsDefault, opt => opt.MapFrom(src => src.IsDefault))
                .ForMember(dest => dest.IsMetric, opt => opt.MapFrom(src => src.IsMetric))
                .ForMember(dest => dest.Length, opt => opt.MapFrom(src => src.Length))
                .ForMember(dest => dest.MIQColdLeadLengthID, opt => opt.MapFrom(src => src.MIQColdLeadLengthID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
