/*
 * Defines a bill-of-materials line owned by an external load circuit instead of a segment. The
 * circuit is held both as ExternalLoadCircuitID and as an ExternalLoadCircuit object. The line
 * fields match the standard entry's, with a non-nullable item number and no catalog-part or
 * cable-part IDs. The IBoMOwner parent and the validation result are excluded from JSON.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
	public interface IBillOfMaterialsExternalLoadEntry
    {
		System.Guid  ExternalLoadCircuitID { get; set; }

		System.Guid  BillOfMaterialsExternalLoadEntryID { get; set; }

		int  ItemNumber { get; set; }

		string  PartNumber { get; set; }

		string  CatalogNumber { get; set; }

		string  Description { get; set; }

		string  DescriptionShort { get; set; }

		double  Quantity { get; set; }

		string  Unit { get; set; }

		string  Comment { get; set; }

		System.Guid  ID { get; set; }

		System.Guid  InstanceID { get; set; }

		bool  IsNew { get; set; }

		bool  IsSelfDirty { get; set; }

		bool  IsDirty { get; set; }

		bool  PropertyChangeEventsEnabled { get ; set ; }

		bool  IsDeleted { get; set; }

		System.Guid  CorrelationID { get; set; }

		bool  IsReference { get; set; }

		bool  IsReferenceDto { get; set; }

		ExternalLoadCircuit ExternalLoadCircuit { get; set; }

		[JsonIgnore]
		IBoMOwner Parent { get; set; }

		[JsonIgnore]
		IValidationResult LastValidationResult { get; set; }

}
}
