/*
 * Maps the Node table for LINQ to SQL: a point with X and Y coordinates and a NodeType, with two
 * sets of segments, those starting at it and those ending at it. Segments merges the two sets, and
 * the loop, incoming, outgoing, single and Connection properties each re-query that merge when
 * read, using SingleOrDefault where at most one match is expected, so an unexpected second match
 * throws. Setters skip equal values and wrap writes in the PropertyChanging and PropertyChanged
 * events, and the NodeType setter keeps the type's Nodes collection and NodeTypeID in step.
 * Equality and hashing go by NodeID alone, and Clone and GetNewNodeOfNodeType build fresh nodes
 * with new IDs.
 */
namespace Galvinia.Common.DataAccess
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Linq.SqlClient;
    using System.Diagnostics;
    using Galvinia.Common.DataAccess.Interfaces;
    using Galvinia.Common.Base;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="Node")]
    [DebuggerDisplay("Node: Type = {NodeType.NodeTypeName}")]
	public partial class Node : IKeyEntity<System.Guid>, IKeyEntity, ICircuitEntity, IMultiParentChildEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, ICircuitElementEntity, System.IEquatable<Node>
	{
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
#region Enumerations

        public enum PropertyMembers {
            NodeID,
            NodeTypeID,
            XLocation,
            YLocation,
            NodeType
        }
#endregion
        
        private System.Guid _NodeID;
        
        private int _NodeTypeID;
        
        private double _XLocation;
        
        private double _YLocation;
        
        /// <summary>
        /// Segments that end at this node (their NodeEndID equals NodeID); _Segments_NodeStartID
        /// holds those that start here.
        /// </summary>
        private EntitySet<Segment> _Segments_NodeEndID;
        
        private EntitySet<Segment> _Segments_NodeStartID;
        
        private EntityRef<NodeType> _NodeType;

        /// <summary>
        /// Null when the node has no segments or its segments belong to different connections; see
        /// Connection.
        /// </summary>
        public ICircuitEntity PrimaryParent { get { return this.Connection; } }

        public Boolean PropertyChangeEventsEnabled { get; set; }
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            PropertyChangingEventHandler handler = PropertyChanging;
            if (handler != null && PropertyChangeEventsEnabled)
            {
                handler(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null && PropertyChangeEventsEnabled)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public Node()
		{
            PropertyChangeEventsEnabled = true;
			// Both segment sets get attach and detach callbacks, so adding or removing a segment
			// also sets or clears the matching node reference on it.
			this._Segments_NodeEndID = new EntitySet<Segment>(new Action<Segment>(this.attach_Segments_NodeEndID), new Action<Segment>(this.detach_Segments_NodeEndID));
			this._Segments_NodeStartID = new EntitySet<Segment>(new Action<Segment>(this.attach_Segments_NodeStartID), new Action<Segment>(this.detach_Segments_NodeStartID));
			this._NodeType = default(EntityRef<NodeType>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NodeID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid NodeID
		{
			get
			{
				return this._NodeID;
			}
			set
			{
				// Equals and GetHashCode use NodeID, so changing it while the node sits in a
				// hashed collection leaves it under the wrong hash.
				if ((this._NodeID != value))
				{
					this.SendPropertyChanging();
					this._NodeID = value;
					this.SendPropertyChanged("NodeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NodeTypeID", DbType="Int NOT NULL", CanBeNull=false)]
		public int NodeTypeID
		{
			get
			{
				return this._NodeTypeID;
			}
			set
			{
				if ((this._NodeTypeID != value))
				{
					// After NodeType is loaded or assigned, even to null, this throws; change the
					// type through the NodeType property instead.
					if (this._NodeType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._NodeTypeID = value;
					this.SendPropertyChanged("NodeTypeID");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_XLocation", DbType = "Float NOT NULL", CanBeNull = false)]
        public double XLocation
        {
            get
            {
                return this._XLocation;
            }
            set
            {
                if ((this._XLocation != value))
                {
                    this.SendPropertyChanging();
                    this._XLocation = value;
                    this.SendPropertyChanged("XLocation");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_YLocation", DbType = "Float NOT NULL", CanBeNull = false)]
        public double YLocation
        {
            get
            {
                return this._YLocation;
            }
            set
            {
                if ((this._YLocation != value))
                {
                    this.SendPropertyChanging();
                    this._YLocation = value;
                    this.SendPropertyChanged("YLocation");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Node_Segment", Storage="_Segments_NodeEndID", ThisKey="NodeID", OtherKey="NodeEndID")]
		public EntitySet<Segment> Segments_NodeEndID
		{
			get
			{
				return this._Segments_NodeEndID;
			}
			set
			{
				// Assign swaps the contents, running detach and attach for each segment.
				this._Segments_NodeEndID.Assign(value);
			}
		}
		
		private void attach_Segments_NodeEndID(Segment entity)
		{
			this.SendPropertyChanging();
			// Pointing the segment back at this node keeps its end reference in step with
			// membership in this set.
			entity.Node_NodeEndID = this;
		}
		
		private void detach_Segments_NodeEndID(Segment entity)
		{
			this.SendPropertyChanging();
			entity.Node_NodeEndID = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Node_Segment1", Storage="_Segments_NodeStartID", ThisKey="NodeID", OtherKey="NodeStartID")]
		public EntitySet<Segment> Segments_NodeStartID
		{
			get
			{
				return this._Segments_NodeStartID;
			}
			set
			{
				this._Segments_NodeStartID.Assign(value);
			}
		}
		
		private void attach_Segments_NodeStartID(Segment entity)
		{
			this.SendPropertyChanging();
			entity.Node_NodeStartID = this;
		}
		
		private void detach_Segments_NodeStartID(Segment entity)
		{
			this.SendPropertyChanging();
			entity.Node_NodeStartID = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="NodeType_Node", Storage="_NodeType", ThisKey="NodeTypeID", OtherKey="NodeTypeID", IsForeignKey=true)]
		public NodeType NodeType
		{
			get
			{
				return this._NodeType.Entity;
			}
			set
			{
				NodeType previousValue = this._NodeType.Entity;
				// As in the other association setters, a never-loaded reference lets even an
				// unchanged value through; assigning null then sets NodeTypeID to 0.
				if (((previousValue != value) 
							|| (this._NodeType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._NodeType.Entity = null;
						previousValue.Nodes_NodeTypeID.Remove(this);
					}
					this._NodeType.Entity = value;
					if ((value != null))
					{
						// Joins the type's Nodes collection and writes the ID field directly,
						// since the guarded NodeTypeID setter would now throw.
						value.Nodes_NodeTypeID.Add(this);
						this._NodeTypeID = value.NodeTypeID;
					}
					else
					{
						this._NodeTypeID = default(int);
					}
					this.SendPropertyChanged("NodeType");
				}
			}
		}

        public IEnumerable<Segment> Segments
        {
            get
            {
                // Union drops duplicates, so a segment that both starts and ends here is listed
                // once; the result is recomputed on each read.
                return Segments_NodeStartID.Union(Segments_NodeEndID);
            }
        }


        public Segment LoopSegment
        {
            get
            {
                // Throws InvalidOperationException if more than one segment is a loop; returns
                // null if none is.
                return Segments.SingleOrDefault(s => s.IsLoopSegment);
            }
        }

        public Segment IncomingSegment
        {
            get
            {
                // Example: with segment A ending here and loop L starting and ending here, this
                // returns A; a second non-loop segment ending here makes it throw.
                return Segments.SingleOrDefault(s => s.Node_NodeEndID == this && s != LoopSegment);
            }
        }

        public Segment OutgoingSegment
        {
            get
            {
                return Segments.SingleOrDefault(s => s.Node_NodeStartID == this && s != LoopSegment);
            }
        }

        public IEnumerable<Segment> OutgoingSegments
        {
            get
            {
                // Unlike OutgoingSegment, this keeps loop segments and may yield several.
                return Segments.Where(s => s.Node_NodeStartID == this);
            }
        }

        public Segment SingleSegment
        {
            get
            {
                // Null for a node with no segments; throws when there are two or more.
                return Segments.SingleOrDefault();
            }
        }

        /// <summary>
        /// This is safe for mixed circuits, if connection id passes test can assume connection is the same for all segments or return null
        /// </summary>
        public Connection Connection
        {
            get
            {
                // Example: segments with ConnectionIDs A and A return the first segment's
                // connection; A and B return null; no segments also return null.
                Segment segment = Segments.FirstOrDefault();

                if (segment != null)
                {
                    Connection connection = segment.Connection;
                    return Segments.All(s => s.ConnectionID == connection.ConnectionID) ? connection : null;
                }
                return null;
            }
        }

        public bool IsValidForGroupingChange
        {
            get
            {
                // False for End and PARALLEL_JOIN nodes, true for every other type.
                return NodeType.EnumValue != e_NodeType.End && NodeType.EnumValue != e_NodeType.PARALLEL_JOIN;
            }
        }

        /// <summary>
        /// End nodes force cable selection; the parallel joint node only does so for parallel heaters,
        /// even though the pJoint effectively acts as an end point of a run of cable.
        /// </summary>
        public bool NodeForcesCableSelection(bool bIsParallelHeater)
        {
            // Example: a PARALLEL_JOIN node returns true with bIsParallelHeater true and false
            // with it false; an End node returns true either way.
            return NodeTypeEquals(e_NodeType.End) || (bIsParallelHeater && NodeTypeEquals(e_NodeType.PARALLEL_JOIN));
        }

        public bool Equals(Node other)
        {
            // Identity is NodeID only, so two instances with equal IDs are equal even if their
            // coordinates differ; null is never equal.
            return other != null && other.NodeID == NodeID;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Node);
        }

        public override int GetHashCode()
        {
            return NodeID.GetHashCode();
        }

        public bool NodeTypeEquals(e_NodeType nodeType)
        {
            return NodeType.EnumValue == nodeType;
        }

        public Node Clone(bool bLoadAssociations = true)
        {
            // The copy gets a new ID and the same coordinates; segments are not copied.
            Node newNode = new Node()
            {
                NodeID = Guid.NewGuid(),
                XLocation = XLocation,
                YLocation = YLocation
            };

            if (bLoadAssociations)
            {
                // Assigning the entity also adds the copy to that type's Nodes collection; the
                // other branch copies only the ID and leaves the reference unassigned, so
                // NodeTypeID stays settable.
                newNode.NodeType = NodeType;
            }
            else
            {
                newNode.NodeTypeID = NodeTypeID;
            }

            return newNode;
        }

        public void Delete(CompuTraceDataContext context)
        {
            // Only queues this node on the context; this method does not touch its segment sets.
            context.Nodes.DeleteAttachedOnSubmit(this);
        }

        public bool IsSegmentConnectedIncoming(Segment oSegment)
        {
            // Matches by SegmentID rather than by object, so a different instance of the same
            // segment counts.
            return Segments_NodeEndID.Any(s => s.SegmentID == oSegment.SegmentID);
        }

        public bool IsAnySegmentConnectedIncoming(IEnumerable<Segment> oSegments)
        {
            // Stops at the first match; an empty sequence gives false.
            foreach (var oSegment in oSegments)
            {
                if (IsSegmentConnectedIncoming(oSegment))
                {
                    return true;
                }
            }
            return false;
        }

        public static Node GetNewNodeOfNodeType(e_NodeType eNodeType, CompuTraceDataContext context = null)
        {
            // A null context falls back to the shared default one.
            context = context ?? CompuTraceDataContext.DefaultDataContext;

            return new Node()
            {
                NodeID = Guid.NewGuid(),
                NodeType = context.NodeTypes.Single(n => n.NodeTypeID == (int)eNodeType)
            };
        }
    }
}
#pragma warning restore 1591
