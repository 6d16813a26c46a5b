/*
 * Entity for an application user, with a required username, display name and Windows security
 * identifier, plus creation and last activity dates. Its ownership records link the user to
 * circuits, panels, projects and other items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("User")]
    public class User
    {
        public User()
        {
            // All eight ownership collections start empty, so ownership rows can be added to a new
            // user before saving.
            CircuitOwners = new HashSet<CircuitOwner>();
            ExternalLoadCircuitOwners = new HashSet<ExternalLoadCircuitOwner>();
            HeatSinkOwners = new HashSet<HeatSinkOwner>();
            InsulationTypeOwners = new HashSet<InsulationTypeOwner>();
            PanelOwners = new HashSet<PanelOwner>();
            PipeTypeOwners = new HashSet<PipeTypeOwner>();
            ProcessFluidOwners = new HashSet<ProcessFluidOwner>();
            ProjectOwners = new HashSet<ProjectOwner>();
        }

        public Guid UserID { get; set; }

        [Required]
        [StringLength(128)]
        public string Username { get; set; }

        [Required]
        [StringLength(128)]
        public string DisplayName { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so on a new User they hold DateTime.MinValue until set.
        /// </summary>
        public DateTime CreatedDate { get; set; }

        public DateTime LastActivityDate { get; set; }

        /// <summary>
        /// Required and limited to 128 characters, as Username and DisplayName are.
        /// </summary>
        [Required]
        [StringLength(128)]
        public string WindowsUserSecurityIdentifier { get; set; }

        public virtual ICollection<CircuitOwner> CircuitOwners { get; set; }

        public virtual ICollection<ExternalLoadCircuitOwner> ExternalLoadCircuitOwners { get; set; }

        public virtual ICollection<HeatSinkOwner> HeatSinkOwners { get; set; }

        public virtual ICollection<InsulationTypeOwner> InsulationTypeOwners { get; set; }

        public virtual ICollection<PanelOwner> PanelOwners { get; set; }

        public virtual ICollection<PipeTypeOwner> PipeTypeOwners { get; set; }

        public virtual ICollection<ProcessFluidOwner> ProcessFluidOwners { get; set; }

        public virtual ICollection<ProjectOwner> ProjectOwners { get; set; }
    }
}
