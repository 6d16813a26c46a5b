/*
 * Maps one MIQ heater within a designed heater set, recording the integer CableID of the cable
 * used, its length, a tag number and a HeaterOrder position. The segments it covers are listed
 * through DesignSegmentMIQHeater rows, and the constructor starts that collection empty.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DesignMIQHeater")]
    public class DesignMIQHeater
    {
        public DesignMIQHeater()
        {
            DesignSegmentMIQHeaters = new HashSet<DesignSegmentMIQHeater>();
        }

        public Guid DesignMIQHeaterID { get; set; }

        public Guid DesignHeaterSetID { get; set; }

        public int CableID { get; set; }

        public double Length { get; set; }

        [StringLength(50)]
        public string TagNumber { get; set; }

        public int HeaterOrder { get; set; }

        public virtual Cable Cable { get; set; }

        public virtual DesignHeaterSet DesignHeaterSet { get; set; }

        public virtual ICollection<DesignSegmentMIQHeater> DesignSegmentMIQHeaters { get; set; }
    }
}
