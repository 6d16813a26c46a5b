using System.Runtime.Serialization;
using Galvinia.Collaboration.Common.Data;
using Galvinia.Collaboration.Common.ServiceContract;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;

namespace Galvinia.Collaboration.Common.Faults
{
    /// <summary>
    /// Base fault that supertypes other server events returned to collaboration clients
    /// </summary>
    [DataContract]
    [KnownType(typeof(ProjectCollaborationSummary))]
    [KnownType(typeof(CircuitCollaborationSummary))]
    [KnownType(typeof(ExternalLoadCircuitCollaborationSummary))]
    [KnownType(typeof(PanelCollaborationSummary))]
    [KnownType(typeof(UserDefinedEntityCollaborationSummary))]
    [KnownType(typeof(ClientInstallation))]
    [KnownType(typeof(UserInformation))]
    [KnownType(typeof(CompuTraceVersion))]

    public class CollaborationFault
    {
        /// <summary>
        /// Gets or sets the collaboration summary.
        /// </summary>
        /// <value>
        /// The collaboration summary.
        /// </value>
        [DataMember]
        public EntityCollaborationSummary CollaborationSummary { get; set; }

        /// <summary>
        /// Gets or sets the operation name.
        /// </summary>
        /// <value>
        /// The operation name.
        /// </value>
        [DataMember]
        public string OperationName { get; set; }

        /// <summary>
        /// Gets or sets the client installation.
        /// </summary>
        /// <value>
        /// The client installation.
        /// </value>
        [DataMember]
        public IClientInstallation ClientInstallation { get; set; }

        /// <summary>
        /// Gets or sets the server metadata.
        /// </summary>
        /// <value>
        /// The server metadata.
        /// </value>
        public IMetadataItems ServerMetadata { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CollaborationFault"/> class.
        /// </summary>
        public CollaborationFault()
        {
            // required for serialization
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CollaborationFault"/> class.
        /// </summary>
        public CollaborationFault(OperationInfo opInfo)
        {
            // OperationName stores the operation as title-cased text rather than the enum value,
            // so the serialized fault carries a readable name. opInfo must be non-null.
            OperationName = opInfo.Operation.ToTitleCase();
            // ClientInstallation is a DataMember and goes back to the client. ServerMetadata is
            // assigned but carries no DataMember, so it is only available on the side that built
            // the fault.
            ClientInstallation = opInfo.ClientInfo;
            ServerMetadata = opInfo.ServerMetadata;
        }

        /// <summary>
        /// Gets the message to be logged.
        /// </summary>
        /// <returns>The message to be logged.</returns>
        public virtual string GetLogMessage()
        {
            // Subclasses override this to give specific detail. The base text is what a plain
            // CollaborationFault, or an UpdateFault, logs.
            return "General collaboration fault";
        }

        /// <summary>
        /// Gets the caller message.
        /// </summary>
        /// <returns></returns>
        public virtual string GetCallerMessage()
        {
            // Both ClientInstallation and UserInformation can be null, for example on a fault
            // built with the parameterless constructor. Without this check, formatting the caller
            // message would throw.
            if (ClientInstallation != null && ClientInstallation.UserInformation != null)
            {
                // A trailing space is kept so the text can be prefixed directly to another
                // message.
                return $"User: {ClientInstallation.UserInformation.WindowsUserName} ";
            }

            // When no user is known, an empty prefix is returned instead of null, so callers can
            // concatenate without a check.
            return string.Empty;
        }
    }
}
