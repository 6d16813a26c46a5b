/*
 * Registers two-way AutoMapper maps for a default tag field that copy only its ID and name in each
 * direction and ignore every other member on both sides.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using EFModel = Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    internal class DefaultTagField
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<EFModel.DefaultTagField, DataObjects.DefaultTagField>()
                .ForMember(dest => dest.DefaultTagFieldID, opt => opt.MapFrom(src => src.DefaultTagFieldID))
                .ForMember(dest => dest.DefaultTagFieldName, opt => opt.MapFrom(src => src.DefaultTagFieldName))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Mapping back sets only the same two members, so any other entity property keeps its
            // default, or its current value when mapping onto an existing instance.
            cfg.CreateMap<DataObjects.DefaultTagField, EFModel.DefaultTagField>()
                .ForMember(dest => dest.DefaultTagFieldID, opts => opts.MapFrom(src => src.DefaultTagFieldID))
                .ForMember(dest => dest.DefaultTagFieldName, opts => opts.MapFrom(src => src.DefaultTagFieldName))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
