/*
 * Represents a point in a circuit layout with a position, a node type, at most one incoming
 * segment and a list of outgoing segments. NodeID, XLocation, YLocation and NodeType call the base
 * class's SendPropertyChanging and SendPropertyChanged hooks only when the value actually changes.
 * A node can be built from a NodeModel, from an import model plus a reference data store, or from
 * an e_NodeType lookup. Its Connection is derived from its segments, and its equality and hash
 * code depend on NodeID alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.ImportExportObjects;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class Node : DataObjectsPropertyEvents<Node>,
                        ICircuitStatus,
                                ICircuitElementEntity,
                                IKeyEntity<Guid>,
                                IMultiParentChildEntity,
                                IEquatable<Node>
    {
        /// <summary>
        /// Returns null for a null model instead of throwing, because the constructor reads fields
        /// of its argument.
        /// </summary>
        public static Node CreateFromModel(NodeModel other)
        {
            return other == null ? null : new Node(other);
        }

        #region Constructors
        private int _nodeTypeID;
        /// <summary>
        /// Writes the backing fields directly, so no change notifications fire. NodeType stays
        /// null, and the type id is held in _nodeTypeID until SetNodeType is called.
        /// OutgoingSegments is the empty list from its field initializer.
        /// </summary>
        public Node(NodeModel other)
        {
            _NodeID = other.NodeID;
            _nodeTypeID = other.NodeTypeID;
            _XLocation = other.XLocation;
            _YLocation = other.YLocation;
        }
        #endregion
        /// <summary>
        /// Falls back to the stored id while NodeType is null, such as a node built from a
        /// NodeModel before SetNodeType has run.
        /// </summary>
        public int NodeTypeID { get { return NodeType?.NodeTypeID ?? _nodeTypeID; } }
        public object ConnectionID { get; set; }
        /// <summary>
        /// Sets the field without the changing or changed notifications that the NodeType setter
        /// raises.
        /// </summary>
        internal void SetNodeType(NodeType nodeType)
        {
            this._NodeType = nodeType;
        }
        internal void SetIncomingSegment(Segment segment)
        {
            _IncomingSegment = segment;
        }
        public enum PropertyMembers
        {
            NodeID = 0,
            XLocation,
            YLocation,
            NodeType,
        }

        private Guid _NodeID;
        private double _XLocation;
        private double _YLocation;
        private Segment _IncomingSegment;
        private List<Segment> _OutgoingSegments = new List<Segment>();
        private NodeType _NodeType;

        #region Constructors

        /// <summary>
        /// The field initializer has already created an empty list, and this replaces it with
        /// another empty list.
        /// </summary>
        public Node()
        {
            this.OutgoingSegments = new List<Segment>();
        }

        #endregion

        #region Properties

        public Guid NodeID
        {
            get { return this._NodeID; }
            set
            {
                if (this._NodeID != value)
                {
                    this.SendPropertyChanging();
                    this._NodeID = value;
                    this.SendPropertyChanged("NodeID");
                }
            }
        }

        public double XLocation
        {
            get { return this._XLocation; }
            set
            {
                if (this._XLocation != value)
                {
                    this.SendPropertyChanging();
                    this._XLocation = value;
                    this.SendPropertyChanged("XLocation");
                }
            }
        }

        public double YLocation
        {
            get { return this._YLocation; }
            set
            {
                if (this._YLocation != value)
                {
                    this.SendPropertyChanging();
                    this._YLocation = value;
                    this.SendPropertyChanged("YLocation");
                }
            }
        }

        [Parent]
        public List<Segment> OutgoingSegments
        {
            get { return _OutgoingSegments; }
            set { _OutgoingSegments = value; }
        }

        /// <summary>
        /// Raises this node's changing notification and then makes this node the segment's
        /// NodeStart.
        /// </summary>
        private void attach_Segments_NodeEndID(Segment entity)
        {
            this.SendPropertyChanging();
            entity.NodeStart = this;
        }

        private void detach_Segments_NodeEndID(Segment entity)
        {
            this.SendPropertyChanging();
            entity.NodeStart = null;
        }

        /// <summary>
        /// Unlike the notifying properties, this setter raises no change notification.
        /// </summary>
        [Parent]
        public Segment IncomingSegment
        {
            get { return _IncomingSegment; }
            set { _IncomingSegment = value; }
        }

        /// <summary>
        /// Raises this node's changing notification and then makes this node the segment's NodeEnd.
        /// </summary>
        private void attach_Segments_NodeStartID(Segment entity)
        {
            this.SendPropertyChanging();
            entity.NodeEnd = this;
        }

        private void detach_Segments_NodeStartID(Segment entity)
        {
            this.SendPropertyChanging();
            entity.NodeEnd = null;
        }

        public NodeType NodeType
        {
            get { return _NodeType; }
            set
            {
                if (this._NodeType != value)
                {
                    this.SendPropertyChanging();
                    this._NodeType = value;
                    this.SendPropertyChanged("NodeType");
                }
            }
        }

        public ProjectCircuitStatus CircuitStatus { get; set; }
        #endregion
        #region ICircuitElementEntity

        public ICircuitEntity PrimaryParent { get { return Connection; } }
        public Guid ID { get { return NodeID; } }
        /// <summary>
        /// Builds a new list on every read, with the outgoing segments first and the incoming one
        /// last. Adding to or removing from the returned list does not change the node.
        /// </summary>
        public IList<Segment> Segments
        {
            get
            {
                var segments = new List<Segment>(OutgoingSegments);
                if (IncomingSegment != null)
                    segments.Add(IncomingSegment);
                return segments;
            }
        }
        /// <summary>
        /// SingleOrDefault throws InvalidOperationException if more than one segment reports
        /// IsLoopSegment.
        /// </summary>
        public Segment LoopSegment { get { return Segments.SingleOrDefault(s => s.IsLoopSegment); } }
        /// <summary>
        /// Keeps outgoing segments that start at this node and are not the loop segment. It throws
        /// if two or more match, and LoopSegment is recomputed for each candidate.
        /// </summary>
        public Segment OutgoingSegment { get { return OutgoingSegments.SingleOrDefault(s => s.NodeStart == this && s != LoopSegment); } }
        /// <summary>
        /// Returns null with no segments and throws with two or more. For example, one outgoing
        /// segment plus an incoming segment makes two, so it throws.
        /// </summary>
        public Segment SingleSegment { get { return Segments.SingleOrDefault(); } }
        public Connection Connection
        {
            get
            {
                // Yields the first segment's connection only when every segment has the same
                // ConnectionID. It gives null when the node has no segments or the ids differ.
                // Each segment's Connection must be non-null for the comparison.
                var segment = Segments.FirstOrDefault();
                if (segment == null) return null;
                var connection = segment.Connection;
                var bAllConnected = Segments.All(s => (s.Connection.ConnectionID == connection.ConnectionID));
                if (bAllConnected)
                {
                    return connection;
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion
        #region other
        public bool IsValidForGroupingChange
        {
            get
            {
                // Requires NodeType to be set, since EnumValue is read without a null check.
                return NodeType.EnumValue != e_NodeType.SUPPLY_INLINE_RESISTOR_FOR_GROUPING &&
                        NodeType.EnumValue != e_NodeType.COLD_LEAD_PENETRATION_FOR_GROUPING;
            }
        }
        /// <summary>
        /// An inline resistor for grouping always forces cable selection, while a cold lead
        /// penetration for grouping forces it only for a parallel heater.
        /// </summary>
        public bool NodeForcesCableSelection(bool bIsParallelHeater)
        {
            return
                NodeTypeEquals(e_NodeType.SUPPLY_INLINE_RESISTOR_FOR_GROUPING) ||
                (bIsParallelHeater && NodeTypeEquals(e_NodeType.COLD_LEAD_PENETRATION_FOR_GROUPING));
        }

        #endregion
        #region Equality
        /// <summary>
        /// The object cast keeps the null test a reference check. Two nodes with the same NodeID
        /// are equal even if their positions or types differ.
        /// </summary>
        public bool Equals(Node other)
        {
            return ((object)other != null) && other.NodeID == this.NodeID;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Node);
        }

        /// <summary>
        /// Hashes NodeID alone, matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return NodeID.GetHashCode();
        }
        #endregion

        public bool NodeTypeEquals(e_NodeType nodeType)
        {
            return NodeType.EnumValue == nodeType;
        }

        /// <summary>
        /// Gives the copy a fresh NodeID, so it never equals the original. It shares the same
        /// NodeType reference and copies no segments. Both branches assign the same value, so the
        /// flag does not change the result.
        /// </summary>
        public Node Clone(bool bLoadAssociations = true)
        {
            var newNode = new Node()
            {
                NodeID = System.Guid.NewGuid(),
                XLocation = XLocation,
                YLocation = YLocation
            };
            if (bLoadAssociations)
            {
                newNode.NodeType = NodeType;
            }
            else
            {
                newNode.NodeType = NodeType;
            }
            return newNode;
        }
        /// <summary>
        /// Goes through the setters, so change notifications fire. Single throws if the store holds
        /// no NodeType with the imported id, or more than one.
        /// </summary>
        public Node(Galvinia.Common.ImportExportObjects.Models.Node ioNode,
                    IReferenceDataStore dataContext)
        {
            XLocation = ioNode.XLocation;
            YLocation = ioNode.YLocation;
            NodeID = ioNode.NodeID;
            NodeType = dataContext.NodeTypes.Single(n => n.NodeTypeID == ioNode.NodeTypeID);
            OutgoingSegments = new List<Segment>();
        }

        public bool IsSegmentConnectedIncoming(Segment oSegment)
        {
            // Matches by SegmentID rather than by reference, and requires IncomingSegment to be
            // non-null.
            return IncomingSegment.SegmentID == oSegment.SegmentID;
        }

        /// <summary>
        /// Returns true at the first match and false for an empty sequence.
        /// </summary>
        public bool IsAnySegmentConnectedIncoming(IEnumerable<Segment> oSegments)
        {
            foreach (Segment segment in oSegments)
            {
                if (IsSegmentConnectedIncoming(segment))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Looks up the type whose NodeTypeID equals the enum's integer value, and throws unless
        /// exactly one matches. The position is left at 0, 0.
        /// </summary>
        public static Node GetNewNodeOfNodeType(e_NodeType eNodeType,
                                                 IReferenceDataStore dataContext)
        {
            var node = new Node();
            node.NodeID = Guid.NewGuid();
            node.NodeType = dataContext.NodeTypes.Single(n => n.NodeTypeID == (int)eNodeType);
            return node;
        }
    }
}
