/*
 * Defines how a catalog part is grouped into packages on a bill of materials. It holds a group
 * size, whether that size is inverted, and an original unit with an optional override. State flags
 * and a JSON-ignored validation result complete the contract.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.Domain.Interface
{
	public interface IBOMPackageGrouping
    {
		string  CatalogPart { get; set; }

		int  GroupSize { get; set; }

		string  UnitOverride { get; set; }

		bool  InvertedGroupSize { get; set; }

		string  OriginalUnit { get; set; }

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
