/*
 * Describes one selectable cold-lead size as a data-transfer object, keyed by an integer, with an
 * integer Size and a default flag. It also holds three back-reference lists: the connection
 * specifications, default specifications and circuit overrides that use this size. The constructor
 * fills all three lists with empty instances, so reads after construction need no null check until
 * something assigns null.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(MIQColdLeadSizeMeta))]
    public class MIQColdLeadSize : ICompuTraceDataTransferEntity
    {
        private Int32 _MIQColdLeadSizeID;
        /// <summary>
        /// Size is an integer, unlike the decimal length on MIQColdLeadLength, so fractional sizes
        /// cannot be held.
        /// </summary>
        private Int32 _Size;
        private Boolean _IsDefault;
        private List<ConnectionMIQSpecification> _ConnectionMIQSpecifications_MIQColdLeadSizeID;
        private List<DefaultMIQSpecification> _DefaultMIQSpecifications_MIQColdLeadSizeID;
        private List<MIQCircuitOverride> _MIQCircuitOverrides_MIQColdLeadSizeID;
        /// <summary>
        /// Creating the lists here lets callers add related items straight away. A setter can still
        /// replace any of them with null, and a deserializer that skips constructors leaves omitted
        /// lists null.
        /// </summary>
        public MIQColdLeadSize()
        {
            _ConnectionMIQSpecifications_MIQColdLeadSizeID = new List<ConnectionMIQSpecification>();
            _DefaultMIQSpecifications_MIQColdLeadSizeID = new List<DefaultMIQSpecification>();
            _MIQCircuitOverrides_MIQColdLeadSizeID = new List<MIQCircuitOverride>();
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Int32 MIQColdLeadSizeID
        {
            get { return _MIQColdLeadSizeID; }
            set { _MIQColdLeadSizeID = value; }
        }
        [DataMember(Order = 2)]
        public Int32 Size
        {
            get { return _Size; }
            set { _Size = value; }
        }
        [DataMember(Order = 3)]
        public Boolean IsDefault
        {
            get { return _IsDefault; }
            set { _IsDefault = value; }
        }
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public List<ConnectionMIQSpecification> ConnectionMIQSpecifications_MIQColdLeadSizeID
        {
            get { return _ConnectionMIQSpecifications_MIQColdLeadSizeID; }
            set { _ConnectionMIQSpecifications_MIQColdLeadSizeID = value; }
        }
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public List<DefaultMIQSpecification> DefaultMIQSpecifications_MIQColdLeadSizeID
        {
            get { return _DefaultMIQSpecifications_MIQColdLeadSizeID; }
            set { _DefaultMIQSpecifications_MIQColdLeadSizeID = value; }
        }
        /// <summary>
        /// Orders 4 to 6 follow the declaration order of the three lists. Inserting a member among
        /// them means renumbering the ones after it, which changes the wire order.
        /// </summary>
        [DataMember(Order = 6, EmitDefaultValue = false)]
        public List<MIQCircuitOverride> MIQCircuitOverrides_MIQColdLeadSizeID
        {
            get { return _MIQCircuitOverrides_MIQColdLeadSizeID; }
            set { _MIQCircuitOverrides_MIQColdLeadSizeID = value; }
        }
    }

    public class MIQColdLeadSizeMeta
    {
    }
}
