/*
 * Converts a special bill-of-materials line, which adds SystemDefined and CustomConnector flags to
 * the usual entry fields, between the shared data-object type and this API DTO. Copy and
 * Map(source) fill this instance and return it. The nested Segment and CircuitStatus are converted
 * through base-class helpers. Map() builds a new data object. Parent and LastValidationResult are
 * excluded from JSON and pass between objects as shared references.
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
	public class BillOfMaterialsSpecialEntry : DomainKeyEntity, IBillOfMaterialsSpecialEntry
	{
		/// <summary>
		/// A null source returns null and leaves this instance as it was; otherwise every scalar,
		/// Parent and both nested objects are replaced and this is returned.
		/// </summary>
		public BillOfMaterialsSpecialEntry Copy(Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsSpecialEntry source)
		{
			if(source == null)
				return null;

			CopyTypeIDValue(source);

			SegmentID = source.SegmentID;
			BillOfMaterialsSpecialEntryID = source.BillOfMaterialsSpecialEntryID;
			ItemNumber = source.ItemNumber;
			PartNumber = source.PartNumber;
			Description = source.Description;
			Quantity = source.Quantity;
			Unit = source.Unit;
			Comment = source.Comment;
			CatalogNumber = source.CatalogNumber;
			// SystemDefined and CustomConnector are copied as they stand; nothing in this class
			// derives or checks them.
			SystemDefined = source.SystemDefined;
			CustomConnector = source.CustomConnector;
			Parent = source.Parent;
			DescriptionShort = source.DescriptionShort;
			ID = source.ID;
			this.InstanceID = source.InstanceID;
			this.Segment = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Segment, Segment>(source.Segment);
			this.CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
			return this;
		}

		public BillOfMaterialsSpecialEntry() { }

		/// <summary>
		/// Identical to Copy apart from calling AddTypeIDValue instead of CopyTypeIDValue.
		/// </summary>
		public BillOfMaterialsSpecialEntry Map(Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsSpecialEntry source)
		{
			if(source == null)
				return null;

			AddTypeIDValue(source);

			SegmentID = source.SegmentID;
			BillOfMaterialsSpecialEntryID = source.BillOfMaterialsSpecialEntryID;
			ItemNumber = source.ItemNumber;
			PartNumber = source.PartNumber;
			Description = source.Description;
			Quantity = source.Quantity;
			Unit = source.Unit;
			Comment = source.Comment;
			CatalogNumber = source.CatalogNumber;
			SystemDefined = source.SystemDefined;
			CustomConnector = source.CustomConnector;
			Parent = source.Parent;
			DescriptionShort = source.DescriptionShort;
			ID = source.ID;
			this.InstanceID = source.InstanceID;
			this.Segment = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Segment, Segment>(source.Segment);
			this.CircuitStatus = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
			return this;
		}

		/// <summary>
		/// Eleven scalars are written back, but SegmentID, ID and InstanceID are not. On the
		/// result, the segment is therefore reachable only through the mapped Segment object.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsSpecialEntry Map()
		{
			var result = new Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsSpecialEntry();

			result.BillOfMaterialsSpecialEntryID = this.BillOfMaterialsSpecialEntryID;
			result.CatalogNumber = this.CatalogNumber;
			result.Comment = this.Comment;
			result.CustomConnector = this.CustomConnector;
			result.Description = this.Description;
			result.DescriptionShort = this.DescriptionShort;
			result.ItemNumber = this.ItemNumber;
			result.PartNumber = this.PartNumber;
			result.Quantity = this.Quantity;
			result.SystemDefined = this.SystemDefined;
			result.Unit = this.Unit;

			// The result is registered after its scalars are set and before CircuitStatus, Parent
			// and Segment are assigned; the DTO type is the first type argument.
			AddTargetToInstanceRepository<BillOfMaterialsSpecialEntry, Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsSpecialEntry>(result);
			result.CircuitStatus = MapIfNotNull<ProjectCircuitStatus, Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(CircuitStatus);
			result.LastValidationResult = LastValidationResult;
			result.Parent = Parent;
			result.Segment = MapIfNotNull<Segment, Galvinia.Common.DomainObjects.DataObjects.Segment>(Segment);
			return result;
		}


		public Guid SegmentID { get; set; }
		public Guid BillOfMaterialsSpecialEntryID { get; set; }
		/// <summary>
		/// ItemNumber is nullable here, unlike BillOfMaterialsEntry where it is a plain int, so a
		/// null item number passes through unchanged.
		/// </summary>
		public int? ItemNumber { get; set; }
		public string PartNumber { get; set; }
		public string Description { get; set; }
		public double Quantity { get; set; }
		public string Unit { get; set; }
		public string Comment { get; set; }
		public string CatalogNumber { get; set; }
		public bool SystemDefined { get; set; }
		public bool CustomConnector { get; set; }
		public string DescriptionShort { get; set; }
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
		/// With JsonIgnore, a deserialized DTO carries a null Parent, and Map() hands that null on
		/// to the data object.
		/// </summary>
		[JsonIgnore]
		public IBoMOwner Parent { get; set; }
		[JsonIgnore]
		public IValidationResult LastValidationResult { get; set; }
	}
}
