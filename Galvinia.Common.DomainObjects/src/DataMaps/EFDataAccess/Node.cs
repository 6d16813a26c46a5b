/*
 * Registers the two AutoMapper maps between the Entity Framework Node model and the domain Node,
 * one for each direction, on the configuration expression the caller passes in. Only the
 * identifier, coordinates and node type cross over.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    using AutoMapper;
    using Galvinia.Common.DomainObjects.DataObjects;

    internal class Node
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Reading side: only the four listed members are copied, and ForAllOtherMembers leaves
            // every other domain member at its default. The AfterMap hook does nothing.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.Node, DataObjects.Node>()
                .ForMember(dest => dest.NodeID, opt => { opt.MapFrom(src => src.NodeID); })
                .ForMember(dest => dest.XLocation, opt => { opt.MapFrom(src => src.XLocation); })
                .ForMember(dest => dest.YLocation, opt => { opt.MapFrom(src => src.YLocation); })
                .ForMember(dest => dest.NodeType, opt => { opt.MapFrom(src => src.NodeType); })
                .AfterMap((src, dest, context) => { })
                .ForAllOtherMembers(opt => opt.Ignore());

            // Writing side: the node type is stored only through its key, taken from
            // NodeType.NodeTypeID. The NodeType reference and both Segments collections are
            // ignored, so this mapping never touches those related entities.
            cfg.CreateMap<Galvinia.Common.DomainObjects.DataObjects.Node, Galvinia.Common.EFDataAccess.Model.Node>()
                .ForMember(dest => dest.NodeID, opt => { opt.MapFrom(src => src.NodeID); })
                .ForMember(dest => dest.NodeTypeID, opt => { opt.MapFrom(src => src.NodeType.NodeTypeID); })
                .ForMember(dest => dest.XLocation, opt => { opt.MapFrom(src => src.XLocation); })
                .ForMember(dest => dest.YLocation, opt => { opt.MapFrom(src => src.YLocation); })
                .ForMember(dest => dest.NodeType, opt => { opt.Ignore(); })
                .ForMember(dest => dest.Segments, opt => { opt.Ignore(); })
                .ForMember(dest => dest.Segments1, opt => { opt.Ignore(); });
        }
    }
}
