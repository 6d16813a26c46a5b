/*
 * Copies an IDesignConnection domain object's pass count, current values, error ID and change
 * flags into a DesignConnection data object. It then maps each of its design heater sets through
 * DesignHeaterSetMapper into the inherited list.
 */
using System.Linq;

using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.CompuTrace.Data;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class DesignConnectionMapper : DesignConnection
    {
        public DesignConnectionMapper()
        {
        }

        public DesignConnectionMapper(Domain.Interface.IDesignConnection source)
        {
            // A null source returns before any copying.
            if (source == null)
            {
                return;
            }

            AddTypeIDValue(source);
            ConnectionID = source.ConnectionID;
            DesignErrorID = source.DesignErrorID;
            NumberOfPasses = source.NumberOfPasses;
            OperatingCurrent = source.OperatingCurrent;
            MaximumCurrent = source.MaximumCurrent;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;

            // A null DesignHeaterSets collection passes null to AddRangeToList.
            AddRangeToList(source?.DesignHeaterSets?.Select(src => new DesignHeaterSetMapper(src)), DesignHeaterSets);
        }
    }
}
