/*
 * Describes one user with a Guid ID, a username, a display name, creation and last-activity times
 * and a Windows security identifier string. It also holds eight sets of owner records for
 * circuits, panels, projects and other items. The constructor starts each set as an empty HashSet,
 * so ownership links can be added to a new user without a null check.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class User
    {
        public User()
        {
            this.CircuitOwners = new HashSet<CircuitOwner>();
            this.ExternalLoadCircuitOwners = new HashSet<ExternalLoadCircuitOwner>();
            this.HeatSinkOwners = new HashSet<HeatSinkOwner>();
            this.InsulationTypeOwners = new HashSet<InsulationTypeOwner>();
            this.PipeTypeOwners = new HashSet<PipeTypeOwner>();
            this.ProcessFluidOwners = new HashSet<ProcessFluidOwner>();
            this.ProjectOwners = new HashSet<ProjectOwner>();
            this.PanelOwners = new HashSet<PanelOwner>();
        }

        public System.Guid UserID { get; set; }
        public string Username { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// Both dates are non-nullable DateTime values, so an instance whose dates were never set
        /// holds DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime CreatedDate { get; set; }
        public System.DateTime LastActivityDate { get; set; }
        /// <summary>
        /// Held as a plain string; nothing in this class checks its format or whether it is
        /// present.
        /// </summary>
        public string WindowsUserSecurityIdentifier { get; set; }
    
        /// <summary>
        /// There is one set per kind of owned item, and adding a record to one set leaves the
        /// others untouched.
        /// </summary>
        public virtual ICollection<CircuitOwner> CircuitOwners { get; set; }
        public virtual ICollection<ExternalLoadCircuitOwner> ExternalLoadCircuitOwners { get; set; }
        public virtual ICollection<HeatSinkOwner> HeatSinkOwners { get; set; }
        public virtual ICollection<InsulationTypeOwner> InsulationTypeOwners { get; set; }
        public virtual ICollection<PipeTypeOwner> PipeTypeOwners { get; set; }
        public virtual ICollection<ProcessFluidOwner> ProcessFluidOwners { get; set; }
        public virtual ICollection<ProjectOwner> ProjectOwners { get; set; }
        public virtual ICollection<PanelOwner> PanelOwners { get; set; }
    }
}
