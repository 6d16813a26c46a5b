/*
 * Link row assigning one design heater set to one breaker, with DesignHeaterSetBreakerID as its
 * own key. A heater set and a breaker may each appear in several such rows.
 */
namespace Domain.ProjectCircuit.Panel 
{ 
	using System;
using System.ComponentModel.DataAnnotations.Schema;

    using System.ComponentModel.DataAnnotations;

    [Table("DesignHeaterSetBreaker")]
    public class DesignHeaterSetBreaker
	{
	    public System.Guid DesignHeaterSetBreakerID { get; set; }
	    public System.Guid DesignHeaterSetID { get; set; }
	    public System.Guid BreakerID { get; set; }
	
		public virtual Breaker Breaker { get; set; }
		public virtual DesignHeaterSet DesignHeaterSet { get; set; }
	}
}
