/*
 * Ties one MIQ usage marking to a connection's MIQ specification as a data-transfer object with
 * its own Guid key. It holds no scalar foreign key: the parent is reached only through the
 * ConnectionMIQSpecification reference, which the metadata class marks Ignore, and the marking
 * itself is marked KeyOnly.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof( ConnectionMIQUsageMarkingMeta))]
    public class ConnectionMIQUsageMarking : ICompuTraceDataTransferEntity
    {
        private Guid _ConnectionMIQUsageMarkingID;
        private ConnectionMIQSpecification _ConnectionMIQSpecification;
        private MIQUsageMarking _MIQUsageMarking;

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid ConnectionMIQUsageMarkingID
        {
            [DebuggerStepThrough]
            get { return _ConnectionMIQUsageMarkingID; }
            set { _ConnectionMIQUsageMarkingID = value; }
        }

        /// <summary>
        /// Set both this reference and the parent's markings list when building a graph by hand,
        /// because neither setter updates the other.
        /// </summary>
        [DataMember(Order = 2, EmitDefaultValue = false)]
        public ConnectionMIQSpecification ConnectionMIQSpecification
        {
            [DebuggerStepThrough]
            get { return _ConnectionMIQSpecification; }
            set { _ConnectionMIQSpecification = value; }
        }

        [DataMember(Order = 3, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public MIQUsageMarking MIQUsageMarking
        {
            [DebuggerStepThrough]
            get { return _MIQUsageMarking; }
            set { _MIQUsageMarking = value; }
        }
    }

    public class ConnectionMIQUsageMarkingMeta
    {
        [DtoSerialization(e_DtoSerializationType.Ignore)]
        public ConnectionMIQSpecification ConnectionMIQSpecification { get; set; }
    }
}
