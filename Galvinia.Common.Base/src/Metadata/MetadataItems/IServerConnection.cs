using System;

namespace Galvinia.Common.Base.Metadata.MetadataItems
{
    /// <summary>
    /// This interface represents a logical database on a CompuTrace collaboration server
    /// that a user could choose to synchronize to.  There may be more or less logical
    /// databases on the server than this client knows about.
    /// </summary>
    public interface IServerConnection
    {
        /// <summary>
        /// Used by DeleteServerConnection(Guid) to find the entry.
        /// </summary>
        Guid ServerIdentifier { get; }

        string ServerName { get; }

        string ServerDisplayName { get; }

        string WCFServiceAddress { get; }

        ICompuTraceVersion CompuTraceVersion { get; }

        /// <summary>
        /// Must agree with the client version's revision to collaborate.
        /// </summary>
        int CollaborationCompatibilityRevision { get; }

        DateTime LastSyncDate { get; }

        DateTime ConnectionDate { get; }

        /// <summary>
        /// The local database synchronized to this server; may be reassigned.
        /// </summary>
        IProjectDatabase LocalProjectDatabase { get; set; }
    }
}
