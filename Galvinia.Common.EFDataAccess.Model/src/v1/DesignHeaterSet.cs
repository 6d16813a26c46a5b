/*
 * Entity recording one heater set designed for a design connection. It holds a name, length,
 * operating watts, operating and maximum current and two optional current values, along with its
 * MIQ heaters, segment links and breakers.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class DesignHeaterSet
    {
        public DesignHeaterSet()
        {
            this.DesignMIQHeaters = new HashSet<DesignMIQHeater>();
            this.DesignSegmentHeaterSets = new HashSet<DesignSegmentHeaterSet>();
            this.DesignHeaterSetBreakers = new HashSet<DesignHeaterSetBreaker>();
        }
    
        public System.Guid DesignHeaterSetID { get; set; }
        /// <summary>
        /// A required Guid; if left unset it stays Guid.Empty rather than null.
        /// </summary>
        public System.Guid DesignConnectionID { get; set; }
        public string HeaterSetName { get; set; }
        public double Length { get; set; }
        public double OperatingWatts { get; set; }
        public double OperatingCurrent { get; set; }
        public double MaximumCurrent { get; set; }
        /// <summary>
        /// These two values are nullable, unlike the other measurements, so null here is distinct
        /// from 0.
        /// </summary>
        public Nullable<double> CurrentBOW { get; set; }
        public Nullable<double> CurrentTOW { get; set; }
    
        public virtual DesignConnection DesignConnection { get; set; }
        public virtual ICollection<DesignMIQHeater> DesignMIQHeaters { get; set; }
        public virtual ICollection<DesignSegmentHeaterSet> DesignSegmentHeaterSets { get; set; }
        public virtual ICollection<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; }
    }
}
