/*
 * Maps the entity-model DefaultMIQSpecification onto the domain ProjectDefaultMIQSpecification.
 * The two type names differ, so the pair is stated explicitly.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    internal static class ProjectDefaultMIQSpecification
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // The destination's DefaultMIQSpecification receives the source's
            // DefaultMIQSpecificationID value. All other members are ignored.
            cfg.CreateMap<Edm.DefaultMIQSpecification, DomainObjects.DataObjects.ProjectDefaultMIQSpecification>()
                .ForMember(dest => dest.DefaultMIQSpecification, opt => opt.MapFrom(src => src.DefaultMIQSpecificationID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
