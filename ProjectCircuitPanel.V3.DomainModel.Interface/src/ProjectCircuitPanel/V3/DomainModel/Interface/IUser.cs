using System;

namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    /// <summary>
    /// Domain object type (Entity) for the User aggregate.
    /// </summary>
    public interface IUser
    {
        /// <summary>
        /// The interface places no ordering rule between CreatedDate and LastActivityDate.
        /// </summary>
        DateTime CreatedDate { get; set; }
        string DisplayName { get; set; }
        DateTime LastActivityDate { get; set; }
        /// <summary>
        /// UserID and the Windows SID are separate identities.
        /// </summary>
        Guid UserID { get; set; }
        string Username { get; set; }

        /// <summary>
        /// The Windows sid used in referencing Windows Security records
        /// </summary>
        string WindowsUserSecurityIdentifier { get; set; }
    }
}
