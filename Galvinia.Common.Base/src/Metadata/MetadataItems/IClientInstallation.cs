using System;

namespace Galvinia.Common.Base.Metadata.MetadataItems
{
    /// <summary>
    /// A <see cref="IMetadataElement"/> that represents the installation of a mono
    /// CompuTrace instance for a user.
    /// </summary>
    public interface IClientInstallation : IMetadataElement<IClientInstallation>
    {
        /// <summary>
        /// Identifies this install instance, not the user or the version.
        /// </summary>
        Guid UniqueInstallInstanceID { get; }

        IUserInformation UserInformation { get; }

        ICompuTraceVersion CompuTraceVersion { get; }

        DateTime InstallDate { get; }

        /// <summary>
        /// The installation's own PrivateProjects database.
        /// </summary>
        IProjectDatabase PrivateProjectsDatabase { get; }

        /// <summary>
        /// Is Client Installation been newly installed
        /// </summary>
        bool IsNew { get; }

        /// <summary>
        /// Create a client installation that references a user different
        /// from the one in the current client installation.
        /// </summary>
        /// <param name="user">The user to switch to.</param>
        /// <returns>A copy of this installation referencing the specified user.</returns>
        IClientInstallation CopyWithUser(IUserInformation user);
    }
}
