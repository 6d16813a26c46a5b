/*
 * Converts an available-component record between the shared data-object type of the same name and
 * this API-side DTO. Copy and Map(source) fill the current instance from a data object and return
 * it. The two differ only in which base-class type-ID helper they call first. Map() goes the other
 * way and builds a fresh data object. The nested ComponentField and SelectableCatalogPart are
 * converted with the base class's CreateIfNotNull and MapIfNotNull helpers.
 */
using System;
using Galvinia.Common.ObjectMapping;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.Domain.Interface;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;


namespace Galvinia.CompuTrace.API.DTO
{
	public class AvailableComponent : DomainKeyEntity, IAvailableComponent
	{
		/// <summary>
		/// A null source returns null and leaves this instance untouched, so new
		/// AvailableComponent().Copy(null) yields null rather than an empty DTO. Otherwise every
		/// scalar below and both nested objects are overwritten, and this is returned.
		/// </summary>
		public AvailableComponent Copy(Galvinia.Common.DomainObjects.DataObjects.AvailableComponent source)
		{
			if(source == null)
				return null;

			CopyTypeIDValue(source);

			DisplayName = source.DisplayName;
			ProjectID = source.ProjectID;
			ComponentFieldID = source.ComponentFieldID;
			SelectableCatalogPartID = source.SelectableCatalogPartID;
			AvailableComponentID = source.AvailableComponentID;
			IsParallel = source.IsParallel;
			Ordinal = source.Ordinal;
			this.InstanceID = source.InstanceID;
			// CreateIfNotNull takes the source type first and the DTO type second; the
			// MapIfNotNull calls in Map() reverse that order.
			this.ComponentField = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ComponentField, ComponentField>(source.ComponentField);
			this.SelectableCatalogPart = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.SelectableCatalogPart);
			return this;
		}

		public AvailableComponent() { }

		/// <summary>
		/// Same field-by-field fill as Copy, except that AddTypeIDValue runs first instead of
		/// CopyTypeIDValue, so pick the method by which type-ID helper the caller needs.
		/// </summary>
		public AvailableComponent Map(Galvinia.Common.DomainObjects.DataObjects.AvailableComponent source)
		{
			if(source == null)
				return null;

			AddTypeIDValue(source);

			DisplayName = source.DisplayName;
			ProjectID = source.ProjectID;
			ComponentFieldID = source.ComponentFieldID;
			SelectableCatalogPartID = source.SelectableCatalogPartID;
			AvailableComponentID = source.AvailableComponentID;
			IsParallel = source.IsParallel;
			Ordinal = source.Ordinal;
			this.InstanceID = source.InstanceID;
			this.ComponentField = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ComponentField, ComponentField>(source.ComponentField);
			this.SelectableCatalogPart = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, SelectableCatalogPart>(source.SelectableCatalogPart);
			return this;
		}

		/// <summary>
		/// Only four scalars are written to the new data object. DisplayName, ProjectID,
		/// ComponentFieldID and InstanceID are not assigned here, so a new property must be added
		/// to Copy, Map(source) and this method separately.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.AvailableComponent Map()
		{
			var result = new Galvinia.Common.DomainObjects.DataObjects.AvailableComponent();

			result.AvailableComponentID = this.AvailableComponentID;
			result.IsParallel = this.IsParallel;
			result.Ordinal = this.Ordinal;
			result.SelectableCatalogPartID = this.SelectableCatalogPartID;

			// Registration happens after the scalar copies and before the nested objects are
			// mapped; the DTO type is the first type argument and the data-object type the second.
			AddTargetToInstanceRepository<AvailableComponent, Galvinia.Common.DomainObjects.DataObjects.AvailableComponent>(result);

			result.ComponentField = MapIfNotNull<ComponentField, Galvinia.Common.DomainObjects.DataObjects.ComponentField>(ComponentField);
			// The validation result is passed on as the same reference, not converted.
			result.LastValidationResult = LastValidationResult;
			result.SelectableCatalogPart = MapIfNotNull<SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(SelectableCatalogPart);

			return result;
		}


		public string DisplayName { get; set; }
		public Guid ProjectID { get; set; }
		public int ComponentFieldID { get; set; }
		public Guid SelectableCatalogPartID { get; set; }
		public Guid AvailableComponentID { get; set; }
		public bool IsParallel { get; set; }
		public int Ordinal { get; set; }
		public Guid InstanceID { get; set; }

		public override bool IsNew { get; set; }

		public override bool IsSelfDirty { get; set; }

		public override bool IsDirty { get; set; }

		public bool PropertyChangeEventsEnabled { get; set; }

		public override bool IsDeleted { get; set; }

		public Guid CorrelationID { get; set; }

		public bool IsReference { get; set; }
		public bool IsReferenceDto { get; set; }
		public ComponentField ComponentField { get; set; }

		public SelectableCatalogPart SelectableCatalogPart { get; set; }
		/// <summary>
		/// JsonIgnore keeps this out of serialized JSON, so a DTO produced by deserialization holds
		/// null here and Map() passes that null on.
		/// </summary>
		[JsonIgnore]
		public IValidationResult LastValidationResult { get; set; }
	}
}
