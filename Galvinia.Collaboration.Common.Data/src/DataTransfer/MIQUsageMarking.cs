/*
 * Represents one usage-marking lookup value as a data-transfer object: an integer key, type and
 * description strings, and a list of the ConnectionMIQUsageMarking items that refer to it.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(MIQUsageMarkingMeta))]
    public class MIQUsageMarking : ICompuTraceDataTransferEntity
    {
        private Int32 _MIQUsageMarkingID;
        private String _UsageMarkingType;
        private String _UsageMarkingDescription;
        private List<ConnectionMIQUsageMarking> _ConnectionMIQUsageMarkings_MIQUsageMarkingID;
        /// <summary>
        /// The list starts empty. Assigning null later makes a data-contract serializer omit the
        /// list, because it is marked EmitDefaultValue false.
        /// </summary>
        public MIQUsageMarking()
        {
            _ConnectionMIQUsageMarkings_MIQUsageMarkingID = new List<ConnectionMIQUsageMarking>();
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Int32 MIQUsageMarkingID
        {
            get { return _MIQUsageMarkingID; }
            set { _MIQUsageMarkingID = value; }
        }
        /// <summary>
        /// Type and description are independent strings; nothing here keeps them consistent or
        /// non-null.
        /// </summary>
        [DataMember(Order = 2)]
        public String UsageMarkingType
        {
            get { return _UsageMarkingType; }
            set { _UsageMarkingType = value; }
        }
        [DataMember(Order = 3)]
        public String UsageMarkingDescription
        {
            get { return _UsageMarkingDescription; }
            set { _UsageMarkingDescription = value; }
        }
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public List<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings_MIQUsageMarkingID
        {
            get { return _ConnectionMIQUsageMarkings_MIQUsageMarkingID; }
            set { _ConnectionMIQUsageMarkings_MIQUsageMarkingID = value; }
        }
    }

    public class MIQUsageMarkingMeta
    {
    }
}
