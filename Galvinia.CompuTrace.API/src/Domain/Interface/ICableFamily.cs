/*
 * Defines a heating cable family. It holds type flags; temperature, current and watt-density
 * limits; conductor and bus-wire resistance coefficients; channel heights; derating factors for
 * metallic and non-metallic pipe; and catalog formatting data. It lists its cables, certifications
 * and several compatibility sets. It also carries an e_CableFamily value with the common identity
 * and change-state members.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
	public interface ICableFamily
    {
		/// <summary>
		/// The type flags are independent booleans. MaxOpConductorTempF and MaxHazSheathTempF
		/// repeat limits that each cable also holds.
		/// </summary>
		bool  IsMIQ { get; set; }

		bool  IsTEKorHTEK { get; set; }

		bool  IsTESH { get; set; }

		bool  IsVSX { get; set; }

		bool  IsIntermittent { get; set; }

		int  MaxOpConductorTempF { get; set; }

		int ? MaxHazSheathTempF { get; set; }

		int ? MaxOperatingAmps { get; set; }

		int ? MaxStartupAmps { get; set; }

		int  CableFamilyID { get; set; }

		string  CableFamilyName { get; set; }

		string  Description { get; set; }

		bool  IsParallel { get; set; }

		int  NumberOfConductors { get; set; }

		bool ? Zoned { get; set; }

		int  MaxMaintainTempF { get; set; }

		int  MaxMaintainTempC { get; set; }

		int  MaxExposureTempF { get; set; }

		int  MaxExposureTempC { get; set; }

		/// <summary>
		/// The intermittent limits are nullable. The maintain and exposure limits above are plain
		/// ints, so they always hold a value in both scales.
		/// </summary>
		int ? MaxIntermittentOffTempF { get; set; }

		int ? MaxIntermittentOffTempC { get; set; }

		int ? MaxIntermittentOnTempF { get; set; }

		int ? MaxIntermittentOnTempC { get; set; }

		double ? MaxWattDensityPerFoot { get; set; }

		double ? ConductorCoefficient1 { get; set; }

		double ? ConductorCoefficient2 { get; set; }

		double ? ConductorCoefficient3 { get; set; }

		double ? BusWireOhmsPerFootAt68F { get; set; }

		double ? BusWireAlphaCoefficient { get; set; }

		double  StandardChannelHeight { get; set; }

		double ? SpiralChannelHeight { get; set; }

		bool  IsUSPartNumber { get; set; }

		string  CatalogFormatArg0 { get; set; }

		bool  HasOptionFOJ { get; set; }

		bool  SupportsOrganicsExposure { get; set; }

		/// <summary>
		/// The metallic derating factors are required doubles, while the non-metallic factor is
		/// nullable. IsValidForNonMetallicPipe is a separate flag.
		/// </summary>
		double  MetallicPipeChannelDeratingFactor { get; set; }

		double ? NonMetallicPipeChannelDeratingFactor { get; set; }

		bool  IsValidForNonMetallicPipe { get; set; }

		string  DescriptionShort { get; set; }

		double  MetallicPipeChannelDeratingFactorTop { get; set; }

		bool  Deprecated { get; set; }

		int ? NextOrdinalID { get; set; }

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

		e_CableFamily EnumValue { get; set; }

		[JsonIgnore]
		IValidationResult LastValidationResult { get; set; }

		List<Cable> Cables { get; set; }

		List<CableFamilyCertification> CableFamilyCertifications { get; set; }

		List<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities { get; set; }

		List<Compatibility> Compatibilities { get; set; }

		List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }

}
}
