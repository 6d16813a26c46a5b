using Galvinia.Collaboration.Common.Data;
using Galvinia.Collaboration.Common.DataTransfer;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;

namespace Galvinia.Collaboration.Common.ServiceContract
{
    /// <summary>
    /// Used for communication operation execution details between collaboration operations and server
    /// </summary>
    public class OperationInfo
    {
        /// <summary>
        /// Gets or sets the operation.
        /// </summary>
        /// <value>
        /// The operation.
        /// </value>
        public e_CollaborationOperation Operation { get; set; }

        /// <summary>
        /// Gets or sets the information.
        /// </summary>
        /// <value>
        /// The client information.
        /// </value>
        public IClientInstallation ClientInfo { get; set; }

        /// <summary>
        /// Gets or sets the server metadata.
        /// </summary>
        /// <value>
        /// The server metadata.
        /// </value>
        public IMetadataItems ServerMetadata { get; set; }

        /// <summary>
        /// Gets or sets the collaboration summary.
        /// </summary>
        /// <value>
        /// The collaboration summary.
        /// </value>
        public EntityCollaborationSummary CollaborationSummary { get; set; }
    }

    /// <summary>
    /// Operation info with entity definition
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    /// <seealso cref="OperationInfo" />
    public class OperationEntityInfo<TEntity> : OperationInfo
        where TEntity : ICollaborationEntity
    {
        /// <summary>
        /// Gets or sets the data transfer entity.
        /// </summary>
        /// <value>
        /// The data transfer entity.
        /// </value>
        public TEntity DataTransferEntity { get; set; }
    }
}
