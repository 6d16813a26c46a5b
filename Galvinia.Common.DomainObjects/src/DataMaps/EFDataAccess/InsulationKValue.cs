/*
 * Registers two AutoMapper maps for InsulationKValue, one from the EF model to the domain object
 * and one back. Both copy the ID, temperature and thermal conductivity, and the reverse map also
 * turns the related insulation type into its foreign-key ID. CreateMap has to run on the
 * configuration expression before the mapper is built, because maps added after that are not part
 * of it.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using models = Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    internal class InsulationKValue
    {
        /// <summary>
        /// Creates the map.
        /// </summary>
        /// <param name="cfg">The CFG.</param>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Model-to-domain direction. Only the members set up explicitly in this chain are
            // copied. The closing ForAllOtherMembers ignores every other destination member, so a
            // new domain property keeps its default value until it is added here.
            cfg.CreateMap<models.InsulationKValue, DomainObjects.DataObjects.InsulationKValue>()
                .ForMember(dest => dest.InsulationKValueID, opt =>
                {
                    opt.MapFrom(src => src.InsulationKValueID);
                })
                .ForMember(dest => dest.KValueTemp, opt =>
                {
                    opt.MapFrom(src => src.KValueTemp);
                })
                .ForMember(dest => dest.ThermalConductivity, opt =>
                {
                    opt.MapFrom(src => src.ThermalConductivity);
                })
                .ForMember(dest => dest.InsulationType, opt =>
                {
                    opt.MapFrom(src => src.InsulationType);
                })
                .ForMember(dest => dest.InsulationType, opt =>
                {
                    opt.Ignore();
                })
                .ForAllOtherMembers(opt =>
                {
                    opt.Ignore();
                });

            // Domain-to-model direction. The nested InsulationType object is not copied. Only its
            // ID goes into the model's InsulationTypeID, so the entity points to the type through
            // its key.
            cfg.CreateMap<DomainObjects.DataObjects.InsulationKValue, models.InsulationKValue>()
                .ForMember(dest => dest.InsulationKValueID, opt =>
                {
                    opt.MapFrom(src => src.InsulationKValueID);
                })
                .ForMember(dest => dest.KValueTemp, opt =>
                {
                    opt.MapFrom(src => src.KValueTemp);
                })
                .ForMember(dest => dest.ThermalConductivity, opt =>
                {
                    opt.MapFrom(src => src.ThermalConductivity);
                })
                .ForMember(dest => dest.InsulationTypeID, opt =>
                {
                    opt.MapFrom(src => src.InsulationType.ID);
                })
                .ForAllOtherMembers(opt =>
                {
                    opt.Ignore();
                });
        }
    }
}
