/*
 * Maps an IDesignMIQHeater into a DesignMIQHeater DTO. The constructor copies the heater's cable,
 * length, tag number, order within its set and change-tracking flags. It then maps each
 * DesignSegmentMIQHeaters entry through DesignSegmentMIQHeaterMapper into the DTO's list.
 * DesignHeaterSetMapper uses this class for each heater in a set.
 */
using System.Linq;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class DesignMIQHeaterMapper : DesignMIQHeater
    {
        public DesignMIQHeaterMapper() : base() { }
        public DesignMIQHeaterMapper(Galvinia.CompuTrace.Domain.Interface.IDesignMIQHeater source) : this()
        {
            if (source != null)
            {
                this.AddTypeIDValue(source);
                this.DesignMIQHeaterID = source.DesignMIQHeaterID;
                this.DesignHeaterSetID = source.DesignHeaterSetID;
                this.CableID = source.CableID;
                this.Length = source.Length;
                this.TagNumber = source.TagNumber;
                this.HeaterOrder = source.HeaterOrder;
                this.IsDirty = source.IsDirty;
                this.IsSelfDirty = source.IsSelfDirty;
                this.IsDeleted = source.IsDeleted;
                this.IsNew = source.IsNew;
                // The projection runs lazily, so the child mappers are created only when
                // AddRangeToList enumerates the sequence. A null collection passes null.
                this.AddRangeToList(source?.DesignSegmentMIQHeaters?.Select(src => new DesignSegmentMIQHeaterMapper(src)), this.DesignSegmentMIQHeaters);
            }


        }
    }
}
