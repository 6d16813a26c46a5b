/*
 * Copies a suggested-solution entry into the DTO: its IDs, its Order value, its parallel-heater
 * flag and its change-tracking flags.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class DesignErrorSuggestedSolutionEntryMapper : DesignErrorSuggestedSolutionEntry
    {
        public DesignErrorSuggestedSolutionEntryMapper()
        {
        }

        public DesignErrorSuggestedSolutionEntryMapper(IDesignErrorSuggestedSolutionEntry source)
        {
            if (source == null) return;
            DesignErrorSuggestedSolutionEntryID = source.DesignErrorSuggestedSolutionEntryID;
            DesignErrorSuggestedSolutionID = source.DesignErrorSuggestedSolutionID;
            DesignErrorID = source.DesignErrorID;
            // Order is copied unchanged. Nothing here sorts the entries or renumbers them.
            Order = source.Order;
            IsParallelHeater = source.IsParallelHeater;
            // With the flags copied, the DTO keeps the source's state.
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
