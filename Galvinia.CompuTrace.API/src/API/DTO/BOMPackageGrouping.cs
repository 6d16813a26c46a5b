/*
 * Moves a BOM package grouping (catalog part, group size and unit settings) between the shared
 * data-object type and this API DTO. Copy and Map(source) fill and return this instance, differing
 * only in the type-ID helper called first. Map() creates a new data object. There are no nested
 * objects, so every member is a plain value or string.
 */
using System;
using Galvinia.Common.ObjectMapping;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.Domain.Interface;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System.ComponentModel.DataAnnotations;


namespace Galvinia.CompuTrace.API.DTO
{
	public class BOMPackageGrouping : DomainKeyEntity, IBOMPackageGrouping
	{
		/// <summary>
		/// A null source returns null and leaves this instance unchanged; otherwise the five
		/// grouping values and InstanceID are overwritten and this is returned.
		/// </summary>
		public BOMPackageGrouping Copy(Galvinia.Common.DomainObjects.DataObjects.BOMPackageGrouping source)
		{
			if(source == null)
				return null;

			CopyTypeIDValue(source);

			this.CatalogPart = source.CatalogPart;
			GroupSize = source.GroupSize;
			UnitOverride = source.UnitOverride;
			InvertedGroupSize = source.InvertedGroupSize;
			OriginalUnit = source.OriginalUnit;
			this.InstanceID = source.InstanceID;
			return this;
		}

		public BOMPackageGrouping() { }

		/// <summary>
		/// Identical to Copy apart from calling AddTypeIDValue instead of CopyTypeIDValue.
		/// </summary>
		public BOMPackageGrouping Map(Galvinia.Common.DomainObjects.DataObjects.BOMPackageGrouping source)
		{
			if(source == null)
				return null;

			AddTypeIDValue(source);

			this.CatalogPart = source.CatalogPart;
			GroupSize = source.GroupSize;
			UnitOverride = source.UnitOverride;
			InvertedGroupSize = source.InvertedGroupSize;
			OriginalUnit = source.OriginalUnit;
			this.InstanceID = source.InstanceID;
			return this;
		}

		/// <summary>
		/// Only CatalogPart, GroupSize, InvertedGroupSize and UnitOverride reach the result;
		/// OriginalUnit and InstanceID are not assigned on it.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.BOMPackageGrouping Map()
		{
			var result = new Galvinia.Common.DomainObjects.DataObjects.BOMPackageGrouping();

			result.CatalogPart = this.CatalogPart;
			result.GroupSize = this.GroupSize;
			result.InvertedGroupSize = this.InvertedGroupSize;
			result.UnitOverride = this.UnitOverride;

			AddTargetToInstanceRepository<BOMPackageGrouping, Galvinia.Common.DomainObjects.DataObjects.BOMPackageGrouping>(result);
			result.LastValidationResult = LastValidationResult;
			return result;
		}


		/// <summary>
		/// The DataAnnotations KeyAttribute marks CatalogPart as this DTO's key, so the key here is
		/// a string rather than a Guid.
		/// </summary>
		[Key]
		public string CatalogPart { get; set; }
		public int GroupSize { get; set; }
		public string UnitOverride { get; set; }
		public bool InvertedGroupSize { get; set; }
		public string OriginalUnit { get; set; }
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
