using System;
using System.Runtime.Serialization;
using Galvinia.Collaboration.Common.ServiceContract;

namespace Galvinia.Collaboration.Common.Faults
{
    /// <summary>
    /// Thrown by the server when an unknown entity is updated
    /// </summary>
    [DataContract]
    public class UnknownEntityFault : CollaborationFault
    {
        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        /// <value>
        /// The user id.
        /// </value>
        [DataMember]
        public Guid UserId { get; set; }
        
        /// <summary>
        /// Gets or sets the entity unique identifier.
        /// </summary>
        /// <value>
        /// The entity unique identifier.
        /// </value>
        [DataMember]
        public Guid EntityGuid { get; set; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UnknownEntityFault"/> class.
        /// </summary>
        /// <param name="entityGuid">The entity unique identifier.</param>
        /// <param name="opInfo"></param>
        public UnknownEntityFault(OperationInfo opInfo, Guid entityGuid) : base(opInfo)
        {
            // The user ID is taken from the operation, not passed in. ClientInfo and its
            // UserInformation must both be non-null, or the constructor throws.
            UserId = opInfo.ClientInfo.UserInformation.UniqueUserID;
            // Only the entity's Guid is recorded. No type or name is available to describe what
            // was missing.
            EntityGuid = entityGuid;
        }

        /// <summary>
        /// Gets the message to be logged.
        /// </summary>
        /// <returns>
        /// The message to be logged.
        /// </returns>
        public override string GetLogMessage()
        {
            return $"UserID {UserId} is attempting to update an unknown entity with Guid {EntityGuid}";
        }
    }
}
