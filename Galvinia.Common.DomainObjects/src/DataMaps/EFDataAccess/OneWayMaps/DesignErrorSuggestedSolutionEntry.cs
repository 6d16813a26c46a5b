/*
 * Registers a one-way AutoMapper mapping from the EF DesignErrorSuggestedSolutionEntry to its
 * domain counterpart. The ID, order and heater flag are copied, and the parent solution is left
 * unset. An after-map step rebuilds DesignError through the static Mapper and adds the entry to
 * that error's entry collection.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    public static class DesignErrorSuggestedSolutionEntry
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.DesignErrorSuggestedSolutionEntry, Galvinia.Common.DomainObjects.DataObjects.DesignErrorSuggestedSolutionEntry>()
                .ForMember(dest => dest.DesignErrorSuggestedSolutionEntryID,
                    opt => opt.MapFrom(src => src.DesignErrorSuggestedSolutionEntryID)
                )
                .ForMember(dest => dest.Order,
                    opt => opt.MapFrom(src => src.Order)
                )
                .ForMember(dest => dest.IsParallelHeater,
                    opt => opt.MapFrom(src => src.IsParallelHeater)
                )
                .ForMember(dest => dest.DesignError,
                    opt => opt.MapFrom(src => src.DesignError)
                )
                .ForMember(dest => dest.DesignErrorSuggestedSolution,
                    opt => opt.Ignore()
                )
                .AfterMap((src, dest, context) =>
                {
                   // The static Mapper, not the context, builds a new DesignError for each entry,
                   // so entries that share one EF error get separate domain objects.
                   Galvinia.Common.DomainObjects.DataObjects.DesignError designError = Mapper.Map<Galvinia.Common.EFDataAccess.Model.DesignError, Galvinia.Common.DomainObjects.DataObjects.DesignError>(src.DesignError);
                   // The DesignError map ignores this collection, so it must already be non-null
                   // when the domain DesignError is constructed.
                   designError.DesignErrorSuggestedSolutionEntries_DesignErrorID.Add(dest);
                   // This replaces the DesignError mapped by ForMember above with the object that
                   // holds the back-link.
                   dest.DesignError = designError;
                })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
