/*
 * Converts a standard bill-of-materials line, tied to a segment and optionally to a catalog or
 * cable part, between the shared data-object type and this API DTO. Copy and Map(source) fill this
 * instance from a data object and return it. The nested Segment and CircuitStatus are converted by
 * base-class helpers. Map() builds a new data object. Parent links the entry to its IBoMOwner and
 * is excluded from JSON, so it only survives conversions done in memory.
 */
using System;
using Galvinia.Common.ObjectMapping;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.Domain.Interface;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;


namespace Galvinia.CompuTrace.API.DTO
{
	public class BillOfMaterialsEntry : DomainKeyEntity, IBillOfMaterialsEntry
	{
		/// <summary>
		/// A null source returns null and leaves this instance unchanged; otherwise every scalar,
		/// Parent and both nested objects are replaced and this is returned.
		/// </summary>
		public BillOfMaterialsEntry Copy(Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsEntry source)
		{
			if(source == null)
				return null;

			CopyTypeIDValue(source);

			BillOfMaterialsEntryID = source.BillOfMaterialsEntryID;
			ItemNumber = source.ItemNumber;
			PartNumber = source.PartNumber;
			CatalogNumber = source.CatalogNumber;
			Description = source.Description;
			DescriptionShort = source.DescriptionShort;
			Quantity = source.Quantity;
			Unit = source.Unit;
			Comment = source.Comment;
			CatalogPartID = source.CatalogPartID;
			CablePartID = source.CablePartID;
			SegmentID = source.SegmentID;
			// Parent is assigned by reference rather than converted, so the DTO and the source
			// point at the same owner object.
			Parent = source.Parent;
			ID = source.ID;
			this.InstanceID = source.InstanceID;
			this.Segment = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Segment, Segment>(source.Segment);
			this.CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
			return this;
		}

		public BillOfMaterialsEntry() { }

		/// <summary>
		/// Identical to Copy except that AddTypeIDValue runs first instead of CopyTypeIDValue.
		/// </summary>
		public BillOfMaterialsEntry Map(Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsEntry source)
		{
			if(source == null)
				return null;

			AddTypeIDValue(source);

			BillOfMaterialsEntryID = source.BillOfMaterialsEntryID;
			ItemNumber = source.ItemNumber;
			PartNumber = source.PartNumber;
			CatalogNumber = source.CatalogNumber;
			Description = source.Description;
			DescriptionShort = source.DescriptionShort;
			Quantity = source.Quantity;
			Unit = source.Unit;
			Comment = source.Comment;
			CatalogPartID = source.CatalogPartID;
			CablePartID = source.CablePartID;
			SegmentID = source.SegmentID;
			Parent = source.Parent;
			ID = source.ID;
			this.InstanceID = source.InstanceID;
			this.Segment = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Segment, Segment>(source.Segment);
			this.CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
			return this;
		}

		/// <summary>
		/// Twelve scalars are written to the result, but ID and InstanceID are not. Parent and
		/// LastValidationResult are shared references, while Segment and CircuitStatus are
		/// converted through MapIfNotNull.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsEntry Map()
		{
			var result = new Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsEntry();

			result.BillOfMaterialsEntryID = this.BillOfMaterialsEntryID;
			result.CablePartID = this.CablePartID;
			result.CatalogNumber = this.CatalogNumber;
			result.CatalogPartID = this.CatalogPartID;
			result.Comment = this.Comment;
			result.Description = this.Description;
			result.DescriptionShort = this.DescriptionShort;
			result.ItemNumber = this.ItemNumber;
			result.PartNumber = this.PartNumber;
			result.Quantity = this.Quantity;
			result.SegmentID = this.SegmentID;
			result.Unit = this.Unit;

			// The new data object is registered after its scalars are set and before its nested
			// objects and references are assigned; the DTO type is the first type argument.
			AddTargetToInstanceRepository<BillOfMaterialsEntry, Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsEntry>(result);
			result.CircuitStatus = MapIfNotNull<ProjectCircuitStatus, Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(CircuitStatus);
			result.LastValidationResult = LastValidationResult;
			result.Parent = Parent;
			result.Segment = MapIfNotNull<Segment, Galvinia.Common.DomainObjects.DataObjects.Segment>(Segment);
			return result;
		}


		public Guid BillOfMaterialsEntryID { get; set; }
		public int ItemNumber { get; set; }
		public string PartNumber { get; set; }
		public string CatalogNumber { get; set; }
		public string Description { get; set; }
		public string DescriptionShort { get; set; }
		public double Quantity { get; set; }
		public string Unit { get; set; }
		public string Comment { get; set; }
		/// <summary>
		/// CatalogPartID and CablePartID are nullable ints, so an entry can reference neither part;
		/// null is copied unchanged in both directions.
		/// </summary>
		public int? CatalogPartID { get; set; }
		public int? CablePartID { get; set; }
		public Guid SegmentID { get; set; }
		public Guid ID { get; set; }
		public Guid InstanceID { get; set; }

		public override bool IsNew { get; set; }

		public override bool IsSelfDirty { get; set; }

		public override bool IsDirty { get; set; }

		public bool PropertyChangeEventsEnabled { get; set; }

		public override bool IsDeleted { get; set; }

		public Guid CorrelationID { get; set; }

		public bool IsReference { get; set; }
		public bool IsReferenceDto { get; set; }
		public Segment Segment { get; set; }

		public ProjectCircuitStatus CircuitStatus { get; set; }
		/// <summary>
		/// Because of JsonIgnore, a DTO built by deserialization has a null Parent, and Map() then
		/// hands that null to the data object.
		/// </summary>
		[JsonIgnore]
		public IBoMOwner Parent { get; set; }
		[JsonIgnore]
		public IValidationResult LastValidationResult { get; set; }
	}
}
