/*
 * Registers AutoMapper maps in both directions between the EF model entity and the domain object
 * for a connection's MIQ usage marking. Reading copies the IDs and the nested marking object.
 * Writing flattens that marking to its MIQUsageMarkingID foreign key. All other members are
 * ignored both ways. CreateMap must run on the configuration before the mapper is built.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    using System.Linq.Expressions;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Eftm = Galvinia.Common.EFDataAccess.Model;
    using Dm = Galvinia.Common.DomainObjects.DataObjects;
    using AutoMapper;

    internal class ConnectionMIQUsageMarking
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Eftm.ConnectionMIQUsageMarking, Dm.ConnectionMIQUsageMarking>()
                .ForMember(dest => dest.ConnectionMIQUsageMarkingID,
                opt => opt.MapFrom(src => src.ConnectionMIQUsageMarkingID))
                .ForMember(dest => dest.MIQUsageMarking,
                opt => opt.MapFrom(src => src.MIQUsageMarking))
                .ForMember(dest => dest.ConnectionID,
                opt => opt.MapFrom(src => src.ConnectionID))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Only the foreign key is set, so the entity's navigation property, if it has one,
            // stays unset after mapping.
            cfg.CreateMap<Dm.ConnectionMIQUsageMarking, Eftm.ConnectionMIQUsageMarking>()
                .ForMember(dest => dest.ConnectionMIQUsageMarkingID,
                opt => opt.MapFrom(src => src.ConnectionMIQUsageMarkingID))
                .ForMember(dest => dest.ConnectionID,
                opt => opt.MapFrom(src => src.ConnectionID))
                .ForMember(dest => dest.MIQUsageMarkingID,
                opt => opt.MapFrom(src => src.MIQUsageMarking.MIQUsageMarkingID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
