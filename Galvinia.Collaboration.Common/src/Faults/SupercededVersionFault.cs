using System;
using System.Runtime.Serialization;
using Galvinia.Collaboration.Common.ServiceContract;

namespace Galvinia.Collaboration.Common.Faults
{
    /// <summary>
    /// Thrown on the server when a client attempts to update a superceded version of an entity.
    /// </summary>
    [DataContract]
    public class SupercededVersionFault : CollaborationFault
    {
        /// <summary>
        /// Gets or sets the server's revision.
        /// </summary>
        /// <value>
        /// The server revision.
        /// </value>
        [DataMember]
        public Guid ServerRevision { get; set; }

        /// <summary>
        /// Gets or sets the client's revision.
        /// </summary>
        /// <value>
        /// The client's revision.
        /// </value>
        [DataMember]
        public Guid ClientRevision { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Galvinia.Collaboration.Common.Faults.SupercededVersionFault"/> class.
        /// </summary>
        /// <param name="clientRevision">The client revision.</param>
        /// <param name="serverRevision">The server revision.</param>
        /// <param name="opInfo"></param>
        public SupercededVersionFault(OperationInfo opInfo, Guid clientRevision, Guid serverRevision) : base(opInfo)
        {
            // The revisions are Guids, so they only show whether the two sides match. They do not
            // show which one is newer.
            ServerRevision = serverRevision;
            // The constructor parameters come in client-then-server order, while the assignments
            // run the other way. Callers must pass the client revision first.
            ClientRevision = clientRevision;
        }

        /// <summary>
        /// Gets the message to be logged.
        /// </summary>
        /// <returns>
        /// The message to be logged.
        /// </returns>
        public override string GetLogMessage()
        {
            // ClientRevision appears twice: once where the text would suggest a client identifier,
            // and again as the labelled revision.
            return $"Client {ClientRevision} is attempting to update a superceded version. Client revision={ClientRevision}, Server revision={ServerRevision}";
        }
    }
}
