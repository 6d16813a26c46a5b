using System;
using System.Runtime.Serialization;
using Galvinia.Collaboration.Common.ServiceContract;

namespace Galvinia.Collaboration.Common.Faults
{
    /// <summary>
    /// Thrown by service if a collaboration client attempts to add an entity that already exists
    /// </summary>
    [DataContract]
    public class DuplicateFault : CollaborationFault
    {
        /// <summary>
        /// The entity ID of the duplicated entity
        /// </summary>
        [DataMember]
        public Guid EntityID { get; set; }

        /// <summary>
        /// The description of the duplicated entity
        /// </summary>
        [DataMember]
        public string EntityDescription { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Galvinia.Collaboration.Common.Faults.DuplicateFault"/> class.
        /// </summary>
        /// <param name="entityID">The entity ID.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="entityName">Name of the entity.</param>
        /// <param name="opInfo"></param>
        public DuplicateFault(OperationInfo opInfo, Guid entityID, Type entityType, string entityName) : base(opInfo)
        {
            // Only the ID and a prebuilt description are kept, because a Type object is not part
            // of the data contract. The entityType argument must be non-null.
            EntityID = entityID;
            // For an entity type named Circuit and an entityName of "Main", the description is
            // "Circuit 'Main'". A null entityName gives "Circuit ''".
            EntityDescription = $"{entityType.Name} '{entityName}'";
        }

        /// <summary>
        /// Gets the message to be logged.
        /// </summary>
        /// <returns>
        /// The message to be logged.
        /// </returns>
        public override string GetLogMessage()
        {
            // The log text reuses the preformatted description, so it does not need the entity
            // type after deserialization.
            return $"Add of duplicate {EntityDescription} (ID: {EntityID}) attempted.";
        }
    }
}
