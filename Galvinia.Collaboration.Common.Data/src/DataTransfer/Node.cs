/*
 * Holds one diagram node as a data-transfer object: a Guid key, X and Y coordinates as doubles, a
 * KeyOnly-tagged NodeType, and two segment lists. One list holds segments that end at the node and
 * the other holds segments that start there. NodeMeta, linked through MetadataType, marks both
 * segment lists Ignore for DtoSerialization, while the lists keep their DataMember attributes
 * here.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(NodeMeta))]
    public class Node : ICompuTraceDataTransferEntity
    {
        private Guid _NodeID;
        /// <summary>
        /// Coordinates are unbounded doubles with no unit or origin fixed by this class. NaN or
        /// infinity would be stored exactly as given.
        /// </summary>
        private double _XLocation;
        private double _YLocation;
        private List<Segment> _Segments_NodeEndID;
        private List<Segment> _Segments_NodeStartID;
        private NodeType _NodeType;
        public Node()
        {
            // Both lists start empty, so a node with no attached segments reads as an empty list
            // rather than null.
            _Segments_NodeEndID = new List<Segment>();
            _Segments_NodeStartID = new List<Segment>();
        }

        [DataMember(Order = 1)]
        [DtoSerialization(e_DtoSerializationType.Full, 1)]
        public Guid NodeID
        {
            get { return _NodeID; }
            set { _NodeID = value; }
        }
        [DataMember(Order = 2)]
        public double XLocation
        {
            get { return _XLocation; }
            set { _XLocation = value; }
        }
        [DataMember(Order = 3)]
        public double YLocation
        {
            get { return _YLocation; }
            set { _YLocation = value; }
        }
        [DataMember(Order = 4, EmitDefaultValue = false)]
        public List<Segment> Segments_NodeEndID
        {
            get { return _Segments_NodeEndID; }
            set { _Segments_NodeEndID = value; }
        }
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public List<Segment> Segments_NodeStartID
        {
            get { return _Segments_NodeStartID; }
            set { _Segments_NodeStartID = value; }
        }
        [DataMember(Order = 6, EmitDefaultValue = false)]
        [DtoSerialization(e_DtoSerializationType.KeyOnly)]
        public NodeType NodeType
        {
            get { return _NodeType; }
            set { _NodeType = value; }
        }
    }

    /// <summary>
    /// Property names here must match Node's exactly, because MetadataType pairs members by name. A
    /// misspelt name would not pair with any Node property.
    /// </summary>
    public class NodeMeta
    {
        [DtoSerialization(e_DtoSerializationType.Ignore)]
        public List<Segment> Segments_NodeStartID { get; set; }

        [DtoSerialization(e_DtoSerializationType.Ignore)]
        public List<Segment> Segments_NodeEndID { get; set; }
    }
}
