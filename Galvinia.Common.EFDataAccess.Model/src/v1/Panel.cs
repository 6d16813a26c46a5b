/*
 * Holds a named panel within a project, with an optional controller type, optional transformer and
 * main breaker sizes, its breakers and its owner record.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    using System.Collections.Generic;
    
    public partial class Panel
    {
        public Panel()
        {
            this.Breakers = new HashSet<Breaker>();
        }
    
        public System.Guid PanelID { get; set; }
        public System.Guid ProjectID { get; set; }
        public string PanelName { get; set; }
        public System.DateTime LastModified { get; set; }
        /// <summary>
        /// Nullable, so a panel may have no controller type, and PanelControllerType is then null.
        /// </summary>
        public Nullable<int> PanelControllerTypeID { get; set; }
        public Nullable<double> TransformerSize { get; set; }
        public Nullable<double> MainBreakerSize { get; set; }
    
        public virtual ICollection<Breaker> Breakers { get; set; }
        public virtual PanelControllerType PanelControllerType { get; set; }
        public virtual Project Project { get; set; }
        public virtual PanelOwner PanelOwner { get; set; }
    }
}
