using System.Runtime.Serialization;
using Galvinia.Collaboration.Common.DataTransfer;

namespace Galvinia.Collaboration.Common.Data
{
    /// <summary>
    /// Circuit collaboration package
    /// </summary>
    [DataContract]
    public class CircuitCollaborationWrapper
    {
        /// <summary>
        /// Circuit containing all collaboration-worthy data.
        /// </summary>
        [DataMember]
        public Circuit Circuit { get; set; }
        /// <summary>
        /// Stats about entities contained in circuit.
        /// </summary>
        [DataMember]
        public CircuitCollaborationSummary CircuitCollaborationSummary { get; set; }
    }
}
