/*
 * Defines one certification of a cable family, keyed by CableFamilyCertificationID and linked to
 * its family by CableFamilyID. It holds a catalog-number format and a flag for allowed organics
 * exposure. It lists its certification compatibilities and carries the shared state flags and a
 * validation result excluded from JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
	public interface ICableFamilyCertification
    {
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

		List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }

		int  CableFamilyCertificationID { get; set; }

		string  CatalogNumberFormat { get; set; }

		bool  IsOrganicsExposureAllowed { get; set; }

		int  CableFamilyID { get; set; }

}
}
