/*
 * Converts a bill-of-materials line that belongs to an external load circuit between the shared
 * data-object type and this API DTO. Copy and Map(source) fill this instance and return it,
 * converting the nested ExternalLoadCircuit with CreateIfNotNull. Map() builds a new data object
 * and converts the circuit back with MapIfNotNull. Unlike BillOfMaterialsEntry, it has no segment,
 * part IDs or circuit status; the circuit appears both as ExternalLoadCircuitID and as the nested
 * object.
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
	public class BillOfMaterialsExternalLoadEntry : DomainKeyEntity, IBillOfMaterialsExternalLoadEntry
	{
		/// <summary>
		/// A null source returns null and leaves this instance untouched; otherwise all scalars,
		/// Parent and the nested circuit are overwritten and this is returned.
		/// </summary>
		public BillOfMaterialsExternalLoadEntry Copy(Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsExternalLoadEntry source)
		{
			if(source == null)
				return null;

			CopyTypeIDValue(source);

			ExternalLoadCircuitID = source.ExternalLoadCircuitID;
			BillOfMaterialsExternalLoadEntryID = source.BillOfMaterialsExternalLoadEntryID;
			ItemNumber = source.ItemNumber;
			PartNumber = source.PartNumber;
			CatalogNumber = source.CatalogNumber;
			Description = source.Description;
			DescriptionShort = source.DescriptionShort;
			Quantity = source.Quantity;
			Unit = source.Unit;
			Comment = source.Comment;
			// Parent is copied as a reference, so this DTO and the source share one owner object.
			Parent = source.Parent;
			ID = source.ID;
			this.InstanceID = source.InstanceID;
			this.ExternalLoadCircuit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit, ExternalLoadCircuit>(source.ExternalLoadCircuit);
			return this;
		}

		public BillOfMaterialsExternalLoadEntry() { }

		/// <summary>
		/// Same assignments as Copy; only the first call, AddTypeIDValue, differs.
		/// </summary>
		public BillOfMaterialsExternalLoadEntry Map(Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsExternalLoadEntry source)
		{
			if(source == null)
				return null;

			AddTypeIDValue(source);

			ExternalLoadCircuitID = source.ExternalLoadCircuitID;
			BillOfMaterialsExternalLoadEntryID = source.BillOfMaterialsExternalLoadEntryID;
			ItemNumber = source.ItemNumber;
			PartNumber = source.PartNumber;
			CatalogNumber = source.CatalogNumber;
			Description = source.Description;
			DescriptionShort = source.DescriptionShort;
			Quantity = source.Quantity;
			Unit = source.Unit;
			Comment = source.Comment;
			Parent = source.Parent;
			ID = source.ID;
			this.InstanceID = source.InstanceID;
			this.ExternalLoadCircuit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit, ExternalLoadCircuit>(source.ExternalLoadCircuit);
			return this;
		}

		/// <summary>
		/// Nine scalars go to the result. ExternalLoadCircuitID, ID and InstanceID are not
		/// assigned, so on the result the circuit is carried only through the nested
		/// ExternalLoadCircuit object.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsExternalLoadEntry Map()
		{
			var result = new Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsExternalLoadEntry();

			result.BillOfMaterialsExternalLoadEntryID = this.BillOfMaterialsExternalLoadEntryID;
			result.CatalogNumber = this.CatalogNumber;
			result.Comment = this.Comment;
			result.Description = this.Description;
			result.DescriptionShort = this.DescriptionShort;
			result.ItemNumber = this.ItemNumber;
			result.PartNumber = this.PartNumber;
			result.Quantity = this.Quantity;
			result.Unit = this.Unit;

			// Registration comes after the scalar copies and before the circuit, validation result
			// and Parent are set on the result.
			AddTargetToInstanceRepository<BillOfMaterialsExternalLoadEntry, Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsExternalLoadEntry>(result);
			result.ExternalLoadCircuit = MapIfNotNull<ExternalLoadCircuit, Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit>(ExternalLoadCircuit);
			result.LastValidationResult = LastValidationResult;
			result.Parent = Parent;
			return result;
		}


		public Guid ExternalLoadCircuitID { get; set; }
		public Guid BillOfMaterialsExternalLoadEntryID { get; set; }
		public int ItemNumber { get; set; }
		public string PartNumber { get; set; }
		public string CatalogNumber { get; set; }
		public string Description { get; set; }
		public string DescriptionShort { get; set; }
		/// <summary>
		/// Quantity is a double copied unchanged in both directions, so a fractional quantity such
		/// as 2.5 is kept as 2.5.
		/// </summary>
		public double Quantity { get; set; }
		public string Unit { get; set; }
		public string Comment { get; set; }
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
		public ExternalLoadCircuit ExternalLoadCircuit { get; set; }
		/// <summary>
		/// JsonIgnore keeps Parent out of JSON; a deserialized DTO has it null, and Map() passes
		/// that null to the data object.
		/// </summary>
		[JsonIgnore]
		public IBoMOwner Parent { get; set; }
		[JsonIgnore]
		public IValidationResult LastValidationResult { get; set; }
	}
}
