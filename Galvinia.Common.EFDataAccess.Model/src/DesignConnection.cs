/*
 * Maps the design result for one connection, keyed by the ConnectionID, so there is at most one
 * result per connection. It holds a required error ID, the number of passes, operating and maximum
 * current, and the heater sets produced.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DesignConnection")]
    public class DesignConnection
    {
        public DesignConnection()
        {
            DesignHeaterSets = new HashSet<DesignHeaterSet>();
        }

        [Key]
        public Guid ConnectionID { get; set; }

        public int DesignErrorID { get; set; }

        public int NumberOfPasses { get; set; }

        public double OperatingCurrent { get; set; }

        public double MaximumCurrent { get; set; }

        public virtual Connection Connection { get; set; }

        public virtual DesignError DesignError { get; set; }

        public virtual ICollection<DesignHeaterSet> DesignHeaterSets { get; set; }
    }
}
