/*
 * Link row joining a design segment to a design heater set by their IDs, with
 * DesignSegmentHeaterSetID as its own key. Unlike its neighbours, it carries no Table attribute.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

    public class DesignSegmentHeaterSet
    {
        public System.Guid DesignSegmentHeaterSetID { get; set; }
	    public System.Guid DesignSegmentID { get; set; }
	    public System.Guid DesignHeaterSetID { get; set; }
	
		public virtual DesignHeaterSet DesignHeaterSet { get; set; }
		public virtual DesignSegment DesignSegment { get; set; }
	}
}
