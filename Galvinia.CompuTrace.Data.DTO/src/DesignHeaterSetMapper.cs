/*
 * Maps an IDesignHeaterSet, together with the child rows hanging from it, into a DesignHeaterSet
 * DTO. The set's electrical figures, its length and its state flags are copied first. Then each
 * child collection is projected through its own mapper and handed to AddRangeToList with the DTO
 * list it belongs in. The MIQ heater mapper maps its own children in turn, so one construction
 * copies the heater set's whole tree.
 */
using System.Linq;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class DesignHeaterSetMapper : DesignHeaterSet
    {
        public DesignHeaterSetMapper() : base() { }
        /// <summary>
        /// A null source skips every step, including the child lists.
        /// </summary>
        public DesignHeaterSetMapper(Galvinia.CompuTrace.Domain.Interface.IDesignHeaterSet source) : this()
        {
            if (source != null)
            {
                this.AddTypeIDValue(source);
                this.DesignHeaterSetID = source.DesignHeaterSetID;
                this.DesignConnectionID = source.DesignConnectionID;
                this.HeaterSetName = source.HeaterSetName;
                this.Length = source.Length;
                this.OperatingWatts = source.OperatingWatts;
                this.OperatingCurrent = source.OperatingCurrent;
                this.MaximumCurrent = source.MaximumCurrent;
                this.CurrentBOW = source.CurrentBOW;
                this.CurrentTOW = source.CurrentTOW;
                this.IsDirty = source.IsDirty;
                this.IsSelfDirty = source.IsSelfDirty;
                this.IsDeleted = source.IsDeleted;
                this.IsNew = source.IsNew;
                // Select is deferred, so each DesignMIQHeaterMapper is built only when
                // AddRangeToList enumerates the sequence. If DesignMIQHeaters is null, the
                // null-conditional passes null instead of a sequence.
                this.AddRangeToList(source?.DesignMIQHeaters?.Select(src => new DesignMIQHeaterMapper(src)), this.DesignMIQHeaters);
                // This uses the same pattern for the segment links, and a null
                // DesignSegmentHeaterSets collection yields null here.
                this.AddRangeToList(source?.DesignSegmentHeaterSets?.Select(src => new DesignSegmentHeaterSetMapper(src)), this.DesignSegmentHeaterSets);
            }

        }
    }
}
