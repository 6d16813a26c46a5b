/*
 * Describes one node-type lookup as a data-transfer object: an integer key, a name, a description,
 * two integer segment counts and the list of nodes of this type. The constructor starts that node
 * list empty.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(NodeTypeMeta))]
    public class NodeType : ICompuTraceDataTransferEntity
    {
        private Int32 _NodeTypeID;
        private String _NodeTypeName;
        private String _Description;
        /// <summary>
        /// InSegments and OutSegments are plain integers. This class neither limits them to
        /// non-negative values nor checks them against any Node's segment lists.
        /// </summary>
        private Int32 _InSegments;
        private Int32 _OutSegments;
        private List<Node> _Nodes_NodeTypeID;
        public NodeType()
        {
            _Nodes_NodeTypeID = new List<Node>();
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Int32 NodeTypeID
        {
            get { return _NodeTypeID; }
            set { _NodeTypeID = value; }
        }
        [DataMember(Order = 2)]
        public String NodeTypeName
        {
            get { return _NodeTypeName; }
            set { _NodeTypeName = value; }
        }
        [DataMember(Order = 3)]
        public String Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        [DataMember(Order = 4)]
        public Int32 InSegments
        {
            get { return _InSegments; }
            set { _InSegments = value; }
        }
        [DataMember(Order = 5)]
        public Int32 OutSegments
        {
            get { return _OutSegments; }
            set { _OutSegments = value; }
        }
        /// <summary>
        /// Node.NodeType points back here with a KeyOnly tag, so this list and that property form a
        /// two-way link.
        /// </summary>
        [DataMember(Order = 6, EmitDefaultValue = false)]
        public List<Node> Nodes_NodeTypeID
        {
            get { return _Nodes_NodeTypeID; }
            set { _Nodes_NodeTypeID = value; }
        }
    }

    public class NodeTypeMeta
    {
    }
}
