/*
 * Defines a user-entered bill-of-materials line tied to a project by ProjectID. ItemNumber is
 * nullable here, unlike in the standard and external-load entries. The text fields hold the part
 * number, catalog number, description, unit and comment, followed by the shared identity and
 * change-state members.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.Domain.Interface
{
	public interface IBillOfMaterialsCustomEntry
    {
		System.Guid  ProjectID { get; set; }

		System.Guid  BillOfMaterialsCustomEntryID { get; set; }

		int ? ItemNumber { get; set; }

		string  PartNumber { get; set; }

		string  Description { get; set; }

		string  Unit { get; set; }

		string  Comment { get; set; }

		string  CatalogNumber { get; set; }

		System.Guid  InstanceID { get; set; }

		bool  IsNew { get; set; }

		bool  IsSelfDirty { get; set; }

		bool  IsDirty { get; set; }

		bool  PropertyChangeEventsEnabled { get ; set ; }

		bool  IsDeleted { get; set; }

		System.Guid  CorrelationID { get; set; }

		bool  IsReference { get; set; }

		bool  IsReferenceDto { get; set; }

		[JsonIgnore]
		IValidationResult LastValidationResult { get; set; }

}
}
