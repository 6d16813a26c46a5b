/*
 * Converts a node between the shared data object and this API class, carrying its position, its
 * type, its status and its connection. Copy and Map(source) load this instance: they reset
 * OutgoingSegments, copy the scalar values, build NodeType, CircuitStatus and Connection through
 * CreateIfNotNull, and add the source's segments to Segments. Map() builds a new data object from
 * ConnectionID, NodeID, the coordinates and the IsNew and IsSelfDirty flags. It registers that
 * object with the instance repository and only afterwards maps NodeType and CircuitStatus back
 * onto it.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
	public class Node : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.INode
	{
		/// <summary>
		/// A null source returns null before OutgoingSegments is reset, so the existing list and
		/// values stay as they were.
		/// </summary>
		public Node Copy(Galvinia.Common.DomainObjects.DataObjects.Node source)
		{
			if(source == null)
			   return null;
			   
			base.CopyTypeIDValue(source);

			// Each load replaces OutgoingSegments with a new empty list, dropping any segments it
			// held before; the source's segments go into Segments, not here.
			OutgoingSegments = new List<Segment>();
			NodeTypeID = source.NodeTypeID;
			ConnectionID = source.ConnectionID;
			NodeID = source.NodeID;
			XLocation = source.XLocation;
			YLocation = source.YLocation;
			// PrimaryParent is assigned directly from the source, not converted like NodeType and
			// Connection are below.
			PrimaryParent = source.PrimaryParent;
			ID = source.ID;
			IsValidForGroupingChange = source.IsValidForGroupingChange;
			InstanceID = source.InstanceID;

			// CreateIfNotNull builds a nested API object from each related data object; the nested
			// values come from the source, not from this instance.
			this.NodeType = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.NodeType, NodeType>(source.NodeType);
			CircuitStatus = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
			this.Connection = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Connection, Connection>(source.Connection);

			// The destination is the current Segments property, which this method neither creates
			// nor clears, so calling Copy twice on one instance hands the source's segments to
			// that same list each time.
			base.AddToList<Galvinia.Common.DomainObjects.DataObjects.Segment, Segment>(source?.Segments, Segments);
			return this;
		}

		public Node() : base()
		{
		}

		public Node Map(Galvinia.Common.DomainObjects.DataObjects.Node source)
		{
			if(source == null)
			   return null;
			   
			base.AddTypeIDValue(source);

			OutgoingSegments = new List<Segment>();
			NodeTypeID = source.NodeTypeID;
			ConnectionID = source.ConnectionID;
			NodeID = source.NodeID;
			XLocation = source.XLocation;
			YLocation = source.YLocation;
			PrimaryParent = source.PrimaryParent;
			ID = source.ID;
			IsValidForGroupingChange = source.IsValidForGroupingChange;
			InstanceID = source.InstanceID;

			this.NodeType = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.NodeType, NodeType>(source.NodeType);
			CircuitStatus = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
			this.Connection = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Connection, Connection>(source.Connection);
			base.AddToList<Galvinia.Common.DomainObjects.DataObjects.Segment, Segment>(source?.Segments, Segments);
			return this;
		}

		/// <summary>
		/// Unlike the sibling classes, this writes IsNew and IsSelfDirty back to the data object,
		/// but it leaves out Connection, Segments, PrimaryParent and LastValidationResult.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.Node Map()
		{
			Galvinia.Common.DomainObjects.DataObjects.Node target = new Galvinia.Common.DomainObjects.DataObjects.Node();
			target.ConnectionID = ConnectionID;
			target.IsNew = this.IsNew;
			target.IsSelfDirty = this.IsSelfDirty;
			target.NodeID = this.NodeID;
			target.XLocation = this.XLocation;
			target.YLocation = this.YLocation;

			// summary:
			//   Register newly (unconnected) mapped DataObject instance with InstanceRepository.
			AddTargetToInstanceRepository<Node, Galvinia.Common.DomainObjects.DataObjects.Node>(target);

			// These nested mappings run only after the target has been registered, so the
			// repository receives the target before its NodeType and CircuitStatus are set.
			target.NodeType = this.MapIfNotNull<NodeType, Galvinia.Common.DomainObjects.DataObjects.NodeType>(this.NodeType);
			target.CircuitStatus = this.MapIfNotNull<ProjectCircuitStatus, Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(CircuitStatus);

			return target;
		}
		public int NodeTypeID { get; set; }
		/// <summary>
		/// Typed as object, so ConnectionID is copied across as a plain reference in both
		/// directions with no conversion.
		/// </summary>
		public object ConnectionID { get; set; }
		public System.Guid NodeID { get; set; }
		public double XLocation { get; set; }
		public double YLocation { get; set; }
		/// <summary>
		/// Here ID is a Guid, whereas the other classes in this folder use an int ID.
		/// </summary>
		public System.Guid ID { get; set; }
		public bool IsValidForGroupingChange { get; set; }
		public System.Guid InstanceID { get; set; }
		public override bool IsNew { get; set; }
		public override bool IsSelfDirty { get; set; }
		public override bool IsDirty { get; set; }
		public bool PropertyChangeEventsEnabled { get; set; }
		public override bool IsDeleted { get; set; }
		public System.Guid CorrelationID { get; set; }
		public bool IsReference { get; set; }
		public bool IsReferenceDto { get; set; }
		/// <summary>
		/// IncomingSegment, LoopSegment, OutgoingSegment and SingleSegment are never set by Copy or
		/// either Map overload.
		/// </summary>
		public Segment IncomingSegment { get; set; }
		public NodeType NodeType { get; set; }
		public ProjectCircuitStatus CircuitStatus { get; set; }
		/// <summary>
		/// Ignored by Json.NET, so a node deserialized from JSON has no PrimaryParent.
		/// </summary>
		[JsonIgnore]
		public Galvinia.Common.DomainObjects.Interfaces.ICircuitEntity PrimaryParent { get; set; }
		public Segment LoopSegment { get; set; }
		public Segment OutgoingSegment { get; set; }
		public Segment SingleSegment { get; set; }
		public Connection Connection { get; set; }
		[JsonIgnore]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
		public List<Segment> OutgoingSegments { get; set; }
		/// <summary>
		/// Declared as IList, while OutgoingSegments is a concrete List that Copy and Map(source)
		/// create themselves.
		/// </summary>
		public System.Collections.Generic.IList<Segment> Segments { get; set; }
	}
}
