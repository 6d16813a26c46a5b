using System;
using System.Runtime.Serialization;
using Galvinia.Collaboration.Common.ServiceContract;

namespace Galvinia.Collaboration.Common.Faults
{
    /// <summary>
    /// Thrown by the service when a client attempts to update an entity they don't own.
    /// </summary>
    [DataContract]
    public class OwnershipFault : CollaborationFault
    {
        /// <summary>
        /// Gets the client owner unique number.
        /// </summary>
        /// <value>
        /// The client owner unique number.
        /// </value>
        [DataMember]
        public Guid ClientOwnerID { get; private set; }

        /// <summary>
        /// Gets the server owner unique number.
        /// </summary>
        /// <value>
        /// The server owner unique number.
        /// </value>
        [DataMember]
        public Guid ServerOwnerID { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Galvinia.Collaboration.Common.Faults.OwnershipFault"/> class.
        /// </summary>
        /// <param name="clientOwnerID">The client ID of the entity being updated.</param>
        /// <param name="serverOwnerID">The server ID of the entity being updated.</param>
        /// <param name="opInfo"></param>
        public OwnershipFault(OperationInfo opInfo, Guid clientOwnerID, Guid serverOwnerID) : base(opInfo)
        {
            // Both owner IDs travel with the fault, so the receiving client can tell its own ID
            // apart from the current owner's.
            ClientOwnerID = clientOwnerID;
            // The setters are private, so the values can only be assigned here or filled in by the
            // DataContractSerializer when it deserializes the fault.
            ServerOwnerID = serverOwnerID;
        }

        /// <summary>
        /// Gets the message to be logged.
        /// </summary>
        /// <returns>
        /// The message to be logged.
        /// </returns>
        public override string GetLogMessage()
        {
            // The message reads the client ID as the acting user and the server ID as the owner.
            // Swapping the constructor arguments would swap the roles in the log.
            return $"UserID {ClientOwnerID} is attempting to update an entity owned by userID {ServerOwnerID}";
        }
    }
}
