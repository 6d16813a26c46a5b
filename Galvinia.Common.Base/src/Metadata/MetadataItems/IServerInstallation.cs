using System;

namespace Galvinia.Common.Base.Metadata.MetadataItems
{
    /// <summary>
    /// Represents the installation of a CompuTrace
    /// collaboration server.
    /// </summary>
    public interface IServerInstallation
    {
        /// <summary>
        /// Identifies this server install instance.
        /// </summary>
        Guid UniqueInstallInstanceID { get; }

        ICompuTraceVersion CompuTraceVersion { get; }

        DateTime InstallDate { get; }

        /// <summary>
        /// Settable so the service address can be changed after install.
        /// </summary>
        string WCFServiceAddress { get; set; }

        IProjectDatabase PrivateProjectsDatabase { get; set; }
    }
}
