/*
 * Maps a user to the User table. Data annotations make the username, display name and security
 * identifier required and cap each at 128 characters. It also holds creation and last-activity
 * times.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Domain.ProjectCircuit.Panel
{
    [Table("User")]
    public class User
    {
        /// <summary>
        /// Both owner collections start as empty HashSets, so owners can be added to a new user
        /// without null checks.
        /// </summary>
        public User()
        {
            this.PanelOwners = new HashSet<PanelOwner>();
            this.ProjectOwners = new HashSet<ProjectOwner>();
        }

        public System.Guid UserID { get; set; }

        [Required, StringLength(128)]
        public string Username { get; set; }

        [Required, StringLength(128)]
        public string DisplayName { get; set; }

        public System.DateTime CreatedDate { get; set; }
        public System.DateTime LastActivityDate { get; set; }

        [Required, StringLength(128)]
        public string WindowsUserSecurityIdentifier { get; set; }

        public virtual ICollection<PanelOwner> PanelOwners { get; set; }
        public virtual ICollection<ProjectOwner> ProjectOwners { get; set; }
    }
}
