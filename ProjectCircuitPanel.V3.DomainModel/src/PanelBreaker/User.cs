/*
 * Holds a user's identity, display name, activity dates and Windows security identifier. Panel
 * reads the last two when copying owner details.
 */
using System;
using ProjectCircuitPanel.V3.DomainModel.Interface;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{
    public class User : IUser
    {
        public User()
        {
        }

        public Guid UserID { get; set; }

        public string Username { get; set; }

        public string DisplayName { get; set; }

        public DateTime CreatedDate { get; set; }

        public DateTime LastActivityDate { get; set; }

        public string WindowsUserSecurityIdentifier { get; set; }
    }
}
