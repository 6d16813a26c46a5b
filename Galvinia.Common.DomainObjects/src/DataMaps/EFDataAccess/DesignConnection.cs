/*
 * Registers two-way AutoMapper maps between the entity-model and domain DesignConnection. The
 * entity-to-domain map copies four members explicitly, ignores the rest, and then builds the child
 * heater sets in an AfterMap step. The reverse map flattens the connection to its ID and leaves
 * the navigation members unset.
 */
using AutoMapper;
using Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    using Model = Galvinia.Common.EFDataAccess.Model;

    /// <summary>
    /// This defines the mappings between Entity objects and Domain Objects
    /// </summary>
    public static class DesignConnection
    {

        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Model.DesignConnection, Common.DomainObjects.DataObjects.DesignConnection>()
                .ForMember(dest => dest.NumberOfPasses,
                    opt => opt.MapFrom(src => src.NumberOfPasses))
                .ForMember(dest => dest.OperatingCurrent,
                    opt => opt.MapFrom(src => src.OperatingCurrent))
                .ForMember(dest => dest.MaximumCurrent,
                    opt => opt.MapFrom(src => src.MaximumCurrent))
                .ForMember(dest => dest.DesignError,
                    opt => opt.MapFrom(src => src.DesignError))
                .AfterMap((src, dest, context) =>
                {
                    // src.DesignHeaterSets must be non-null, and dest.DesignHeaterSets must
                    // already exist, because ForAllOtherMembers leaves it unmapped.
                    foreach (var set in src.DesignHeaterSets)
                    {
                        // This uses the static Mapper rather than the context, so that global
                        // configuration must include the heater-set map.
                        var dSet = Mapper.Map<Model.DesignHeaterSet, DataObjects.DesignHeaterSet>(set);
                        // The back-reference lets each child set reach its owning connection.
                        dSet.DesignConnection = dest;
                        dest.DesignHeaterSets.Add(dSet);
                    }
                })
                .ForAllOtherMembers(opt => opt.Ignore());

            // Members not configured here map by name convention.
            cfg.CreateMap<Common.DomainObjects.DataObjects.DesignConnection, Model.DesignConnection>()
               .ForMember(dest => dest.ConnectionID,
                    opt => opt.MapFrom(src => src.Connection.ConnectionID))
               .ForMember(dest => dest.DesignError,
                    opt => opt.MapFrom(src => src.DesignError.DesignErrorID))
               .ForMember(dest => dest.Connection,
                    opt => opt.Ignore())
                    .ForMember(dest => dest.DesignError,
                    opt => opt.Ignore())
               .ForMember(dest => dest.DesignHeaterSets,
                    opt => opt.Ignore());

        }
    }
}
