/*
 * Extends the read-only IMetadataItems queries with operations that add each kind of metadata
 * item, remove a server connection either by object or by Guid, and Save.
 */
using System;
using Galvinia.Common.Base.Metadata.MetadataItems;

namespace Galvinia.Common.Base.Metadata
{
    // Serverlocation  = "%WINDIR%\\SYSWOW64\\Galvinia\\WTrace50\\Server\\Metadata.xml";
    // Clientlocation  = "%WINDIR%\\SYSWOW64\\Galvinia\\WTrace50\\Client\\Metadata.xml";

    public interface IMetadataEditor : IMetadataItems
    {
        void AddServerConnection(IServerConnection serverConnection);
        void AddClientInstallation(IClientInstallation clientInstallation);
        void AddServerInstallation(IServerInstallation serverInstallation);
        void AddCompuTraceVersion(ICompuTraceVersion compuTraceVersion);
        void AddUserInformation(IUserInformation userInformation);
        void AddProjectDatabase(IProjectDatabase projectDatabase);
        void DeleteServerConnection(IServerConnection serverConnection);
        /// <summary>
        /// Overload for removing a server connection when only its Guid is at hand rather than the
        /// IServerConnection object.
        /// </summary>
        void DeleteServerConnection(Guid guid);
        void Save();
    }
}
