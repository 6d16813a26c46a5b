/*
 * One heater set produced by a connection's design, linked by DesignConnectionID. It records name,
 * length, operating watts, operating and maximum current, and optional CurrentBOW and CurrentTOW
 * values. Its breaker assignments are listed through DesignHeaterSetBreaker rows.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System;
    using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

    using System.ComponentModel.DataAnnotations;

    [Table("DesignHeaterSet")]
    public class DesignHeaterSet
    {
        public DesignHeaterSet()
        {
            // Starts empty, so a new heater set can be tied to breakers before it is saved.
            this.DesignHeaterSetBreakers = new HashSet<DesignHeaterSetBreaker>();
        }

        public System.Guid DesignHeaterSetID { get; set; }
        public System.Guid DesignConnectionID { get; set; }

        [StringLength(50)]
        public string HeaterSetName { get; set; }

        public double Length { get; set; }
        public double OperatingWatts { get; set; }
        public double OperatingCurrent { get; set; }
        public double MaximumCurrent { get; set; }
        public Nullable<double> CurrentBOW { get; set; }
        public Nullable<double> CurrentTOW { get; set; }

        public virtual DesignConnection DesignConnection { get; set; }
        public virtual ICollection<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; }
    }
}
