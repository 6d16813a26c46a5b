/*
 * Defines a heating cable within a cable family. It holds a catalog number with two format
 * arguments, temperature limits in Fahrenheit and Celsius, voltage and current ratings, resistance
 * data and physical size. It links to its CableFamily and lists its coefficients, parts and
 * compatibility cable-select entries. The validation result is excluded from JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
	public interface ICable
    {
		string  CableFamilyName { get; set; }

		int ? ColdLeadSize { get; set; }

		bool  IsNominal120VoltParallelCable { get; set; }

		int  CableFamilyID { get; set; }

		int  CableID { get; set; }

		string  CatalogNumber { get; set; }

		decimal ? CatalogFormatArg1 { get; set; }

		int ? CatalogFormatArg2 { get; set; }

		/// <summary>
		/// Each temperature limit is stored twice, once in Fahrenheit and once in Celsius. Nothing
		/// in the contract keeps the pair consistent, so whoever writes one value must also set the
		/// other.
		/// </summary>
		int  MaxOpConductorTempF { get; set; }

		int  MaxOpConductorTempC { get; set; }

		int  MaxHazConductorTempF { get; set; }

		int  MaxHazConductorTempC { get; set; }

		int ? MaxHazSheathTempF { get; set; }

		int ? MaxHazSheathTempC { get; set; }

		int ? MaxSheathTempF { get; set; }

		int ? MaxSheathTempC { get; set; }

		int ? MinVAC { get; set; }

		int  MaxVAC { get; set; }

		int ? OperatingAmps { get; set; }

		int ? StartupAmps { get; set; }

		/// <summary>
		/// Resistance per foot at 68 °F, with AlphaCoefficient as its temperature coefficient. Both
		/// values are nullable.
		/// </summary>
		double ? OhmsPerFootAt68F { get; set; }

		double ? AlphaCoefficient { get; set; }

		double ? DiameterFt { get; set; }

		double  CableArea { get; set; }

		int ? MaxLengthFt { get; set; }

		double ? WPCM { get; set; }

		int  CableNumber { get; set; }

		bool  IsAvailable { get; set; }

		double ? OhmsPerZone { get; set; }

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

		CableFamily CableFamily { get; set; }

		[JsonIgnore]
		IValidationResult LastValidationResult { get; set; }

		List<CableCoefficient> CableCoefficients { get; set; }

		List<CablePart> CableParts { get; set; }

		List<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries { get; set; }

}
}
