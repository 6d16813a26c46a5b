/*
 * Maps one heater set produced by a connection's design, with its name, length, operating watts
 * and current figures. It fans out to three kinds of child rows: breakers, MIQ heaters and the
 * segments it covers. The constructor starts each of these collections empty.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DesignHeaterSet")]
    public class DesignHeaterSet
    {
        public DesignHeaterSet()
        {
            DesignHeaterSetBreakers = new HashSet<DesignHeaterSetBreaker>();
            DesignMIQHeaters = new HashSet<DesignMIQHeater>();
            DesignSegmentHeaterSets = new HashSet<DesignSegmentHeaterSet>();
        }

        public Guid DesignHeaterSetID { get; set; }

        public Guid DesignConnectionID { get; set; }

        [StringLength(50)]
        public string HeaterSetName { get; set; }

        public double Length { get; set; }

        public double OperatingWatts { get; set; }

        public double OperatingCurrent { get; set; }

        public double MaximumCurrent { get; set; }

        /// <summary>
        /// Both nullable, so a heater set can be stored without these two current values, while the
        /// other figures always hold a number.
        /// </summary>
        public double? CurrentBOW { get; set; }

        public double? CurrentTOW { get; set; }
        public virtual DesignConnection DesignConnection { get; set; }

        public virtual ICollection<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; }

        public virtual ICollection<DesignMIQHeater> DesignMIQHeaters { get; set; }

        public virtual ICollection<DesignSegmentHeaterSet> DesignSegmentHeaterSets { get; set; }
    }
}
