/*
 * Registers a one-way AutoMapper map from the EF model ComponentField to the domain ComponentField
 * that copies only its ID and type.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.EFDataAccess.Model;


namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    internal class ComponentField
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Ignoring all other members leaves them at their defaults and keeps configuration
            // validation from reporting them as unmapped.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.ComponentField, DataObjects.ComponentField>()
                .ForMember(dest => dest.ComponentFieldID, opt => opt.MapFrom(src => src.ComponentFieldID))
                .ForMember(dest => dest.ComponentFieldType, opt => opt.MapFrom(src => src.ComponentFieldType))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
