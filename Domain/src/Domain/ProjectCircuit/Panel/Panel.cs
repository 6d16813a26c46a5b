/*
 * Maps a panel row: a named item under a project that holds breakers and may have one PanelOwner
 * row sharing its key.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("Panel")]
    public class Panel : IPanel
    {
        public Panel()
        {
            Breakers = new HashSet<Breaker>();
            // New panels default to controller type 1 because PanelContext makes
            // PanelControllerType required; a row with that ID must exist or the insert fails.
            this.PanelControllerTypeID = 1;
        }
    
        public System.Guid PanelID { get; set; }
        public System.Guid ProjectID { get; set; }
        [StringLength(50)]
        public string PanelName { get; set; }
        public System.DateTime LastModified { get; set; }
        public Nullable<int> PanelControllerTypeID { get; set; }
        public Nullable<double> TransformerSize { get; set; }
        public Nullable<double> MainBreakerSize { get; set; }
    
        public virtual ICollection<Breaker> Breakers { get; set; }
        public virtual PanelControllerType PanelControllerType { get; set; }
        public virtual Project Project { get; set; }
        public virtual PanelOwner PanelOwner { get; set; }
    }
}
