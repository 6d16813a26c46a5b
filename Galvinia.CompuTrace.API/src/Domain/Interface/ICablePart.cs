/*
 * Defines an orderable part for a cable under one certification, keyed by CablePartID, with
 * catalog and part numbers. It holds CableID and CableFamilyCertificationID alongside their
 * objects and lists its T-class compatibilities.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
	public interface ICablePart
    {
		string  CatalogNumber { get; set; }

		int  CablePartID { get; set; }

		string  PartNumber { get; set; }

		int  ID { get; set; }

		System.Guid  InstanceID { get; set; }

		bool  IsNew { get; set; }

		bool  IsSelfDirty { get; set; }

		bool  IsDirty { get; set; }

		bool  PropertyChangeEventsEnabled { get ; set ; }

		bool  IsDeleted { get; set; }

		System.Guid  CorrelationID { get; set; }

		bool  IsReference { get; set; }

		bool  IsReferenceDto { get; set; }

		/// <summary>
		/// Ignored in JSON, so a serialized part identifies its cable only through CableID.
		/// </summary>
		[JsonIgnore]
		Cable Cable { get; set; }

		CableFamilyCertification CableFamilyCertification { get; set; }

		[JsonIgnore]
		IValidationResult LastValidationResult { get; set; }

		List<CablePartTClassCompatibility> CablePartTClassCompatibilities { get; set; }

		int  CableID { get; set; }

		int  CableFamilyCertificationID { get; set; }

}
}
