using System;
using System.Runtime.Serialization;
using Galvinia.Collaboration.Common.ServiceContract;

namespace Galvinia.Collaboration.Common.Faults
{
    /// <summary>
    /// In the event of an unknown fault, this fault will be thrown
    /// </summary>
    [DataContract]
    public class UpdateFault : CollaborationFault
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateFault"/> class.
        /// </summary>
        public UpdateFault()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateFault"/> class.
        /// </summary>
        /// <param name="opInfo">The operation information.</param>
        public UpdateFault(OperationInfo opInfo) : base(opInfo)
        {
        }

        /// <summary>
        /// Gets or sets the exception.
        /// </summary>
        /// <value>
        /// The exception.
        /// </value>
        public Exception Exception { get; set; }
    }
}
