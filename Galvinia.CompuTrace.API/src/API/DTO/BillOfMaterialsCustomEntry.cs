/*
 * Converts a custom bill-of-materials entry (item, part and catalog numbers, description, unit and
 * comment) between the shared data-object type and this API DTO. Copy and Map(source) populate
 * this instance and return it, differing only in the type-ID helper called first. Map() creates a
 * new data object from the DTO. Unlike the other entry DTOs here, it has no quantity, parent or
 * nested objects.
 */
using System;
using Galvinia.Common.ObjectMapping;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.Domain.Interface;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;


namespace Galvinia.CompuTrace.API.DTO
{
	public class BillOfMaterialsCustomEntry : DomainKeyEntity, IBillOfMaterialsCustomEntry
	{
		/// <summary>
		/// A null source returns null without touching this instance; otherwise all eight scalars
		/// and InstanceID are overwritten and this is returned.
		/// </summary>
		public BillOfMaterialsCustomEntry Copy(Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsCustomEntry source)
		{
			if(source == null)
				return null;

			CopyTypeIDValue(source);

			ProjectID = source.ProjectID;
			BillOfMaterialsCustomEntryID = source.BillOfMaterialsCustomEntryID;
			ItemNumber = source.ItemNumber;
			PartNumber = source.PartNumber;
			Description = source.Description;
			Unit = source.Unit;
			Comment = source.Comment;
			CatalogNumber = source.CatalogNumber;
			this.InstanceID = source.InstanceID;
			return this;
		}

		public BillOfMaterialsCustomEntry() { }

		/// <summary>
		/// Same assignments as Copy; only the leading AddTypeIDValue call differs.
		/// </summary>
		public BillOfMaterialsCustomEntry Map(Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsCustomEntry source)
		{
			if(source == null)
				return null;

			AddTypeIDValue(source);

			ProjectID = source.ProjectID;
			BillOfMaterialsCustomEntryID = source.BillOfMaterialsCustomEntryID;
			ItemNumber = source.ItemNumber;
			PartNumber = source.PartNumber;
			Description = source.Description;
			Unit = source.Unit;
			Comment = source.Comment;
			CatalogNumber = source.CatalogNumber;
			this.InstanceID = source.InstanceID;
			return this;
		}

		/// <summary>
		/// Seven scalars are written to the result. ProjectID and InstanceID are not assigned, so a
		/// value must be added here as well as in both fill methods to round-trip.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsCustomEntry Map()
		{
			var result = new Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsCustomEntry();

			result.BillOfMaterialsCustomEntryID = this.BillOfMaterialsCustomEntryID;
			result.CatalogNumber = this.CatalogNumber;
			result.Comment = this.Comment;
			result.Description = this.Description;
			result.ItemNumber = this.ItemNumber;
			result.PartNumber = this.PartNumber;
			result.Unit = this.Unit;

			AddTargetToInstanceRepository<BillOfMaterialsCustomEntry, Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsCustomEntry>(result);
			result.LastValidationResult = LastValidationResult;
			return result;
		}


		public Guid ProjectID { get; set; }
		public Guid BillOfMaterialsCustomEntryID { get; set; }
		/// <summary>
		/// ItemNumber is nullable here, so an entry may carry no item number; null passes through
		/// all three conversions unchanged.
		/// </summary>
		public int? ItemNumber { get; set; }
		public string PartNumber { get; set; }
		public string Description { get; set; }
		public string Unit { get; set; }
		public string Comment { get; set; }
		public string CatalogNumber { get; set; }
		public Guid InstanceID { get; set; }

		public override bool IsNew { get; set; }

		public override bool IsSelfDirty { get; set; }

		public override bool IsDirty { get; set; }

		public bool PropertyChangeEventsEnabled { get; set; }

		public override bool IsDeleted { get; set; }

		public Guid CorrelationID { get; set; }

		public bool IsReference { get; set; }
		public bool IsReferenceDto { get; set; }
		[JsonIgnore]
		public IValidationResult LastValidationResult { get; set; }
	}
}
