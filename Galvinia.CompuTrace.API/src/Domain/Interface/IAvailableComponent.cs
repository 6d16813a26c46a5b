/*
 * Defines a component made available to a project. It links a ProjectID to a ComponentField and a
 * SelectableCatalogPart, each held both as an ID and as an object. DisplayName, IsParallel and
 * Ordinal describe the component. The other members are the shared identity and change-state flags
 * and a validation result kept out of JSON.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
	public interface IAvailableComponent
    {
		string  DisplayName { get; set; }

		System.Guid  ProjectID { get; set; }

		int  ComponentFieldID { get; set; }

		System.Guid  SelectableCatalogPartID { get; set; }

		System.Guid  AvailableComponentID { get; set; }

		bool  IsParallel { get; set; }

		int  Ordinal { get; set; }

		System.Guid  InstanceID { get; set; }

		bool  IsNew { get; set; }

		bool  IsSelfDirty { get; set; }

		bool  IsDirty { get; set; }

		bool  PropertyChangeEventsEnabled { get ; set ; }

		bool  IsDeleted { get; set; }

		System.Guid  CorrelationID { get; set; }

		bool  IsReference { get; set; }

		bool  IsReferenceDto { get; set; }

		ComponentField ComponentField { get; set; }

		SelectableCatalogPart SelectableCatalogPart { get; set; }

		[JsonIgnore]
		IValidationResult LastValidationResult { get; set; }

}
}
