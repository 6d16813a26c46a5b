/*
 * Converts a node type record, with its segment counts, splice and power flags and enum value,
 * between the shared data object and this API class. Copy and Map(source) copy every scalar value
 * onto this instance and return it. The two differ only in the base call that records the type ID.
 * Map() creates a new data object from a smaller set of values, registers it with the instance
 * repository and then sets its last validation result.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
	public class NodeType : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.INodeType
	{
		/// <summary>
		/// Returns null for a null source without touching this instance, so a chained new
		/// NodeType().Copy(x) can be null.
		/// </summary>
		public NodeType Copy(Galvinia.Common.DomainObjects.DataObjects.NodeType source)
		{
			if(source == null)
			   return null;
			   
			base.CopyTypeIDValue(source);

			NodeTypeID = source.NodeTypeID;
			NodeTypeName = source.NodeTypeName;
			Description = source.Description;
			// InSegments and OutSegments are plain ints copied without range checks, so a zero or
			// negative count passes through unchanged.
			InSegments = source.InSegments;
			OutSegments = source.OutSegments;
			ID = source.ID;
			IsSplice = source.IsSplice;
			Powered = source.Powered;
			IsSpliceKitApplicable = source.IsSpliceKitApplicable;
			IsSpliceKitApplicableWithoutLoops = source.IsSpliceKitApplicableWithoutLoops;
			IsPowerSpliceNode = source.IsPowerSpliceNode;
			IsTeeSpliceNode = source.IsTeeSpliceNode;
			EnumValue = source.EnumValue;
			InstanceID = source.InstanceID;
			return this;
		}

		public NodeType() : base()
		{
		}
		
		public NodeType Map(Galvinia.Common.DomainObjects.DataObjects.NodeType source)
		{
			if(source == null)
			   return null;
			   
			// AddTypeIDValue in place of Copy's CopyTypeIDValue is the only difference between the
			// two loading methods.
			base.AddTypeIDValue(source);

			NodeTypeID = source.NodeTypeID;
			NodeTypeName = source.NodeTypeName;
			Description = source.Description;
			InSegments = source.InSegments;
			OutSegments = source.OutSegments;
			ID = source.ID;
			IsSplice = source.IsSplice;
			Powered = source.Powered;
			IsSpliceKitApplicable = source.IsSpliceKitApplicable;
			IsSpliceKitApplicableWithoutLoops = source.IsSpliceKitApplicableWithoutLoops;
			IsPowerSpliceNode = source.IsPowerSpliceNode;
			IsTeeSpliceNode = source.IsTeeSpliceNode;
			EnumValue = source.EnumValue;
			InstanceID = source.InstanceID;
			return this;
		}

		/// <summary>
		/// Only Description, InSegments, NodeTypeID, NodeTypeName and OutSegments go back. The
		/// splice and power flags, EnumValue, ID and InstanceID are loaded by Copy and Map(source)
		/// but are not written to the target.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.NodeType Map()
		{
			Galvinia.Common.DomainObjects.DataObjects.NodeType target = new Galvinia.Common.DomainObjects.DataObjects.NodeType();
			target.Description = this.Description;
			target.InSegments = this.InSegments;
			target.NodeTypeID = this.NodeTypeID;
			target.NodeTypeName = this.NodeTypeName;
			target.OutSegments = this.OutSegments;

			// summary:
			//   Register newly (unconnected) mapped DataObject instance with InstanceRepository.
			AddTargetToInstanceRepository<NodeType, Galvinia.Common.DomainObjects.DataObjects.NodeType>(target);
			target.LastValidationResult = this.LastValidationResult;
			return target;
		}

		public int NodeTypeID { get; set; }
		public string NodeTypeName { get; set; }
		public string Description { get; set; }
		public int InSegments { get; set; }
		public int OutSegments { get; set; }
		public int ID { get; set; }
		public bool IsSplice { get; set; }
		public bool Powered { get; set; }
		public bool IsSpliceKitApplicable { get; set; }
		public bool IsSpliceKitApplicableWithoutLoops { get; set; }
		public bool IsPowerSpliceNode { get; set; }
		public bool IsTeeSpliceNode { get; set; }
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
		/// Loaded from the source by both Copy and Map(source) but not written back by Map().
		/// </summary>
		public Galvinia.Common.Base.e_NodeType EnumValue { get; set; }
		/// <summary>
		/// Json.NET skips this property, so it is null on a deserialized instance and Map() copies
		/// that null.
		/// </summary>
		[JsonIgnore]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
		/// <summary>
		/// Not filled or read by Copy or by either Map overload.
		/// </summary>
		public List<Node> Nodes_NodeTypeID { get; set; }
	}
}
