/*
 * Registers a one-way map from the EF model DefaultMIQSpecification to the domain
 * ConnectionDefaultMIQSpecification that fills a single member.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.EFDataAccess.Model;


namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    public static class ConnectionDefaultMIQSpecification
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // The destination's DefaultMIQSpecification member is fed from the source's
            // DefaultMIQSpecificationID, and every other destination member keeps its default.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.DefaultMIQSpecification, DataObjects.ConnectionDefaultMIQSpecification>()
                .ForMember(dest => dest.DefaultMIQSpecification, opt => opt.MapFrom(src => src.DefaultMIQSpecificationID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
