using System.Runtime.Serialization;
using Galvinia.Collaboration.Common.ServiceContract;
using Galvinia.Common.Base.Metadata.MetadataItems;

namespace Galvinia.Collaboration.Common.Faults
{
    /// <summary>
    /// Error sent back to a client that is using an obsolete version
    /// </summary>
    [DataContract]
    public class ClientVersionFault : CollaborationFault
    {
        /// <summary>
        /// The CompuTrace version of the client
        /// </summary>
        [DataMember]
        public string ClientVersion { get; set; }

        /// <summary>
        /// The collaboration compatibility revision of the Client - this indicates if a client and a server can work together
        /// </summary>
        [DataMember]
        public int ClientCollaborationCompatibilityRevision { get; set; }

        /// <summary>
        /// The CompuTrace version of the server
        /// </summary>
        [DataMember]
        public string ServerVersion { get; set; }

        /// <summary>
        /// The collaboration compatibility revision of the Server - all clients must have the same version to work with the server
        /// </summary>
        [DataMember]
        public int ServerCollaborationCompatibilityRevision { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientVersionFault"/> class.
        /// </summary>
        public ClientVersionFault(OperationInfo opInfo) : base(opInfo)
        {
            // The constructor reads both the client installation and the server metadata, so it
            // needs an OperationInfo with ClientInfo and ServerMetadata both set. If either is
            // null, construction throws NullReferenceException and the fault is never created.
            ICompuTraceVersion clientVersion = opInfo.ClientInfo.CompuTraceVersion;
            ICompuTraceVersion serverVersion = opInfo.ServerMetadata.GetCompuTraceVersion();

            // Both the version strings and the compatibility revisions are copied into DataMember
            // fields. The client can then show the mismatch after the fault crosses the wire, even
            // though ServerMetadata itself is not serialized.
            ClientVersion = clientVersion.VersionNumbers;
            ClientCollaborationCompatibilityRevision = clientVersion.CollaborationCompatibilityRevision;
            ServerVersion = serverVersion.VersionNumbers;
            ServerCollaborationCompatibilityRevision = serverVersion.CollaborationCompatibilityRevision;
        }

        /// <summary>
        /// Gets the message to be logged.
        /// </summary>
        /// <returns>
        /// The message to be logged.
        /// </returns>
        public override string GetLogMessage()
        {
            // Only the four copied values are logged. The message does not say which revision
            // differs, so a reader compares the two revision numbers directly.
            return $"Client version fault: client using {ClientVersion} with compatibility revision {ClientCollaborationCompatibilityRevision}, server at {ServerVersion} with compatibility revision {ServerCollaborationCompatibilityRevision}";
        }
    }
}
