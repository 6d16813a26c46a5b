/*
 * Represents one quick-disconnect option as a data-transfer object, with an integer key, a type
 * string and a description string. It also holds three lists of the connection specifications,
 * default specifications and circuit overrides tied to it, and the constructor starts each list
 * empty. MIQCircuitOverride refers back to this class through a KeyOnly-tagged property, and the
 * override keeps its own nullable disconnect length rather than this class holding one.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(MIQQuickDisconnectMeta))]
    public class MIQQuickDisconnect : ICompuTraceDataTransferEntity
    {
        private Int32 _MIQQuickDisconnectID;
        private String _QuickDisconnectType;
        /// <summary>
        /// The property name is part of the serialized contract, so renaming
        /// QuickDisconnectionDescription or QuickDisconnectType changes the member name on the wire
        /// for existing data.
        /// </summary>
        private String _QuickDisconnectionDescription;
        private List<ConnectionMIQSpecification> _ConnectionMIQSpecifications_MIQQuickDisconnectID;
        private List<DefaultMIQSpecification> _DefaultMIQSpecifications_MIQQuickDisconnectID;
        private List<MIQCircuitOverride> _MIQCircuitOverrides_MIQQuickDisconnectID;
        public MIQQuickDisconnect()
        {
            _ConnectionMIQSpecifications_MIQQuickDisconnectID = new List<ConnectionMIQSpecification>();
            _DefaultMIQSpecifications_MIQQuickDisconnectID = new List<DefaultMIQSpecification>();
            _MIQCircuitOverrides_MIQQuickDisconnectID = new List<MIQCircuitOverride>();
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Int32 MIQQuickDisconnectID
        {
            get { return _MIQQuickDisconnectID; }
            set { _MIQQuickDisconnectID = value; }
        }
        [DataMember(Order = 2)]
        public String QuickDisconnectType
        {
            get { return _QuickDisconnectType; }
            set { _QuickDisconnectType = value; }
        }
        [DataMember(Order = 3)]
        public String QuickDisconnectionDescription
        {
            get { return _QuickDisconnectionDescription; }
            set { _QuickDisconnectionDescription = value; }
        }
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public List<ConnectionMIQSpecification> ConnectionMIQSpecifications_MIQQuickDisconnectID
        {
            get { return _ConnectionMIQSpecifications_MIQQuickDisconnectID; }
            set { _ConnectionMIQSpecifications_MIQQuickDisconnectID = value; }
        }
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public List<DefaultMIQSpecification> DefaultMIQSpecifications_MIQQuickDisconnectID
        {
            get { return _DefaultMIQSpecifications_MIQQuickDisconnectID; }
            set { _DefaultMIQSpecifications_MIQQuickDisconnectID = value; }
        }
        /// <summary>
        /// Holds the overrides that reference this option. Each of those overrides also points back
        /// here, so code walking both directions needs its own stopping rule to avoid looping.
        /// </summary>
        [DataMember(Order = 6, EmitDefaultValue = false)]
        public List<MIQCircuitOverride> MIQCircuitOverrides_MIQQuickDisconnectID
        {
            get { return _MIQCircuitOverrides_MIQQuickDisconnectID; }
            set { _MIQCircuitOverrides_MIQQuickDisconnectID = value; }
        }
    }

    public class MIQQuickDisconnectMeta
    {
    }
}
