/*
 * Maps an EF DesignErrorSuggestedSolution to its domain form. The ID and text are copied as
 * members. An after-map step then maps each source entry and links it back to the new parent.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.EFDataAccess.Model;


namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    public static class DesignErrorSuggestedSolution
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.DesignErrorSuggestedSolution, DataObjects.DesignErrorSuggestedSolution>()
                .ForMember(dest => dest.DesignErrorSuggestedSolutionID, opt => opt.MapFrom(src => src.DesignErrorSuggestedSolutionID))
                .ForMember(dest => dest.DesignErrorSuggestedSolutionText, opt => opt.MapFrom(src => src.DesignErrorSuggestedSolutionText)).AfterMap((src, dest, context) =>
                {
                    // The entries collection is ignored by the member mapping, so it is filled
                    // only here. The source collection must be non-null. Mapping onto an existing
                    // destination appends to any entries it already holds.
                    foreach (Galvinia.Common.EFDataAccess.Model.DesignErrorSuggestedSolutionEntry suggestedSolutionEntry in src.DesignErrorSuggestedSolutionEntries)
                    {
                        // This uses the static Mapper rather than the context, so the entry map
                        // must be registered in the static configuration.
                        DataObjects.DesignErrorSuggestedSolutionEntry suggestedSolutionEntryDest = Mapper.Map<Galvinia.Common.EFDataAccess.Model.DesignErrorSuggestedSolutionEntry, DataObjects.DesignErrorSuggestedSolutionEntry>(suggestedSolutionEntry);
                        // Sets the entry's back-reference to the parent that is being built.
                        suggestedSolutionEntryDest.DesignErrorSuggestedSolution = dest;
                        dest.DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID.Add(suggestedSolutionEntryDest);
                    }
                })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
