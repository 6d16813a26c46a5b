/*
 * Represents one method-of-protection lookup value as a data-transfer object: an integer key, a
 * type string, and the connection and default specifications that refer to it. Unlike the
 * cold-lead and quick-disconnect lookups, it keeps no circuit-override list, and
 * MIQCircuitOverride has no property pointing to it.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(MIQMethodOfProtectionMeta))]
    public class MIQMethodOfProtection : ICompuTraceDataTransferEntity
    {
        private Int32 _MIQMethodOfProtectionID;
        /// <summary>
        /// Free text with no length or value check here. Null is allowed, and because this member
        /// keeps the default EmitDefaultValue, a data-contract serializer writes a null as nil
        /// instead of leaving it out.
        /// </summary>
        private String _MethodOfProtectionType;
        private List<ConnectionMIQSpecification> _ConnectionMIQSpecifications_MIQMethodOfProtectionID;
        private List<DefaultMIQSpecification> _DefaultMIQSpecifications_MIQMethodOfProtectionID;
        /// <summary>
        /// Both lists start empty, so related specifications can be appended right after
        /// construction without a null check.
        /// </summary>
        public MIQMethodOfProtection()
        {
            _ConnectionMIQSpecifications_MIQMethodOfProtectionID = new List<ConnectionMIQSpecification>();
            _DefaultMIQSpecifications_MIQMethodOfProtectionID = new List<DefaultMIQSpecification>();
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Int32 MIQMethodOfProtectionID
        {
            get { return _MIQMethodOfProtectionID; }
            set { _MIQMethodOfProtectionID = value; }
        }
        [DataMember(Order = 2)]
        public String MethodOfProtectionType
        {
            get { return _MethodOfProtectionType; }
            set { _MethodOfProtectionType = value; }
        }
        /// <summary>
        /// EmitDefaultValue false omits a list only when the reference is null; an empty list still
        /// appears in output.
        /// </summary>
        [DataMember(Order = 3, EmitDefaultValue = false)]
        public List<ConnectionMIQSpecification> ConnectionMIQSpecifications_MIQMethodOfProtectionID
        {
            get { return _ConnectionMIQSpecifications_MIQMethodOfProtectionID; }
            set { _ConnectionMIQSpecifications_MIQMethodOfProtectionID = value; }
        }
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public List<DefaultMIQSpecification> DefaultMIQSpecifications_MIQMethodOfProtectionID
        {
            get { return _DefaultMIQSpecifications_MIQMethodOfProtectionID; }
            set { _DefaultMIQSpecifications_MIQMethodOfProtectionID = value; }
        }
    }

    public class MIQMethodOfProtectionMeta
    {
    }
}
