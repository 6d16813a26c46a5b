/*
 * Design results for one connection: error, number of passes, operating and maximum current, and
 * the heater sets the design produced.
 */
namespace Domain.ProjectCircuit.Panel 
{ 
	using System;
	using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

    using System.ComponentModel.DataAnnotations;

    [Table("DesignConnection")]
    public class DesignConnection
	{
        public DesignConnection()
        {
            this.DesignHeaterSets = new HashSet<DesignHeaterSet>();
        }
        
        /// <summary>
        /// [Key] still applies to ConnectionID despite the blank line. The key is shared with
        /// Connection, giving at most one design row per connection.
        /// </summary>
        [Key]

        public System.Guid ConnectionID { get; set; }
		public int DesignErrorID { get; set; }
		public int NumberOfPasses { get; set; }
		public double OperatingCurrent { get; set; }
		public double MaximumCurrent { get; set; }
	
		public virtual Connection Connection { get; set; }
		public virtual DesignError DesignError { get; set; }
		public virtual ICollection<DesignHeaterSet> DesignHeaterSets { get; set; }
	}
}
