/*
 * Describes one selectable cold-lead length as a data-transfer object: an integer key, a decimal
 * length, a metric flag, a default flag and the overrides that refer to it. The constructor
 * creates that list empty, so items can be added to a freshly built instance at once.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(MIQColdLeadLengthMeta))]
    public class MIQColdLeadLength : ICompuTraceDataTransferEntity
    {
        private Int32 _MIQColdLeadLengthID;
        /// <summary>
        /// Decimal keeps entered lengths exact, without the binary rounding of the double
        /// SegmentLength on MIQCircuitOverride.
        /// </summary>
        private Decimal _Length;
        private Boolean _IsMetric;
        private Boolean _IsDefault;
        private List<MIQCircuitOverride> _MIQCircuitOverrides_MIQColdLeadLengthID;
        public MIQColdLeadLength()
        {
            _MIQCircuitOverrides_MIQColdLeadLengthID = new List<MIQCircuitOverride>();
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Int32 MIQColdLeadLengthID
        {
            get { return _MIQColdLeadLengthID; }
            set { _MIQColdLeadLengthID = value; }
        }
        [DataMember(Order = 2)]
        public Decimal Length
        {
            get { return _Length; }
            set { _Length = value; }
        }
        [DataMember(Order = 3)]
        public Boolean IsMetric
        {
            get { return _IsMetric; }
            set { _IsMetric = value; }
        }
        [DataMember(Order = 4)]
        public Boolean IsDefault
        {
            get { return _IsDefault; }
            set { _IsDefault = value; }
        }
        /// <summary>
        /// This list and MIQCircuitOverride.MIQColdLeadLength link both ways, so a populated graph
        /// can hold cycles. EmitDefaultValue false omits the list only when it is null; an empty
        /// list is still written.
        /// </summary>
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public List<MIQCircuitOverride> MIQCircuitOverrides_MIQColdLeadLengthID
        {
            get { return _MIQCircuitOverrides_MIQColdLeadLengthID; }
            set { _MIQCircuitOverrides_MIQColdLeadLengthID = value; }
        }
    }

    public class MIQColdLeadLengthMeta
    {
    }
}
