/*
 * Holds one connection's link to a default MIQ specification as a data-transfer object: a Guid key
 * plus object references to the DefaultMIQSpecification and the Connection.
 * DefaultMIQSpecification keeps a list of these links, so a graph filled in both directions loops
 * back to itself.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    /// <summary>
    /// ConnectionDefaultMIQSpecificationMeta is empty, so the MetadataType association adds no
    /// attributes to any property here.
    /// </summary>
    [MetadataType(typeof( ConnectionDefaultMIQSpecificationMeta))]
    public class ConnectionDefaultMIQSpecification : ICompuTraceDataTransferEntity
    {
        private Guid _ConnectionID;
        private DefaultMIQSpecification _DefaultMIQSpecification;
        private Connection _Connection;

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid ConnectionID
        {
            [DebuggerStepThrough]
            get { return _ConnectionID; }
            set { _ConnectionID = value; }
        }

        /// <summary>
        /// EmitDefaultValue = false lets a data-contract serializer leave this reference out while
        /// it is null instead of writing a nil element.
        /// </summary>
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public DefaultMIQSpecification DefaultMIQSpecification
        {
            [DebuggerStepThrough]
            get { return _DefaultMIQSpecification; }
            set { _DefaultMIQSpecification = value; }
        }

        [DataMember(Order = 3, EmitDefaultValue = false)]
        public Connection Connection
        {
            [DebuggerStepThrough]
            get { return _Connection; }
            set { _Connection = value; }
        }
    }

    public class ConnectionDefaultMIQSpecificationMeta
    {
    }
}
