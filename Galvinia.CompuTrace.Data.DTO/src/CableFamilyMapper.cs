/*
 * Turns a domain cable family, read through ICableFamily, into the CableFamily DTO. It first
 * copies the family's scalar properties, then builds DTO children through the other mappers. Each
 * cable becomes a CableMapper, which maps that cable's own coefficients, parts and select entries,
 * so one call copies the whole tree below the family. The parameterless constructor gives an empty
 * DTO, and the copying constructor leaves that same default state when it is given null.
 */
using System.Linq;
using Galvinia.CompuTrace;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// Derives from the CableFamily DTO, so an instance can be passed wherever that DTO is
    /// expected. The mapper adds only construction logic and no fields of its own.
    /// </summary>
    public class CableFamilyMapper
        : CableFamily
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CableFamilyMapper"/> class.
        /// </summary>
        public CableFamilyMapper()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CableFamilyMapper"/> class.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        public CableFamilyMapper(ICableFamily source)
        {
            // A null source returns before anything is copied, so the caller gets the defaults of
            // a parameterless construction instead of an exception.
            if (source == null) return;
            this.CableFamilyID = source.CableFamilyID;
            this.CableFamilyName = source.CableFamilyName;
            this.Description = source.Description;
            this.IsParallel = source.IsParallel;
            this.NumberOfConductors = source.NumberOfConductors;
            this.Zoned = source.Zoned;
            // Fahrenheit and Celsius values are copied as separate fields and neither is computed
            // from the other here, so any mismatch in the source carries over unchanged.
            this.MaxMaintainTempF = source.MaxMaintainTempF;
            this.MaxMaintainTempC = source.MaxMaintainTempC;
            this.MaxExposureTempF = source.MaxExposureTempF;
            this.MaxExposureTempC = source.MaxExposureTempC;
            this.MaxIntermittentOffTempF = source.MaxIntermittentOffTempF;
            this.MaxIntermittentOffTempC = source.MaxIntermittentOffTempC;
            this.MaxIntermittentOnTempF = source.MaxIntermittentOnTempF;
            this.MaxIntermittentOnTempC = source.MaxIntermittentOnTempC;
            this.MaxWattDensityPerFoot = source.MaxWattDensityPerFoot;
            // The conductor coefficients and bus wire values are copied as stored, with no
            // calculation applied.
            this.ConductorCoefficient1 = source.ConductorCoefficient1;
            this.ConductorCoefficient2 = source.ConductorCoefficient2;
            this.ConductorCoefficient3 = source.ConductorCoefficient3;
            this.BusWireOhmsPerFootAt68F = source.BusWireOhmsPerFootAt68F;
            this.BusWireAlphaCoefficient = source.BusWireAlphaCoefficient;
            this.StandardChannelHeight = source.StandardChannelHeight;
            this.SpiralChannelHeight = source.SpiralChannelHeight;
            this.IsUSPartNumber = source.IsUSPartNumber;
            this.CatalogFormatArg0 = source.CatalogFormatArg0;
            this.HasOptionFOJ = source.HasOptionFOJ;
            this.SupportsOrganicsExposure = source.SupportsOrganicsExposure;
            this.MetallicPipeChannelDeratingFactor = source.MetallicPipeChannelDeratingFactor;
            this.NonMetallicPipeChannelDeratingFactor = source.NonMetallicPipeChannelDeratingFactor;
            this.IsValidForNonMetallicPipe = source.IsValidForNonMetallicPipe;
            this.DescriptionShort = source.DescriptionShort;
            this.MetallicPipeChannelDeratingFactorTop = source.MetallicPipeChannelDeratingFactorTop;
            this.Deprecated = source.Deprecated;
            this.NextOrdinalID = source.NextOrdinalID;
            // The change-tracking flags are copied verbatim, so the DTO reports the same new,
            // dirty and deleted state as the domain object it came from.
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;

            // Select is deferred, so no CableMapper is built until the sequence is enumerated. If
            // Cables is null, the null-conditional passes null here rather than an empty sequence.
            this.AddRangeToList(
                source?.Cables?.Select(src => new CableMapper(src)),
                this.Cables);
            this.AddRangeToList(
                source?.CableFamilyCertifications?.Select(
                    src =>
                        new CableFamilyCertificationMapper(src)),
                this.CableFamilyCertifications);
            // The same compatibility records are also mapped from the part side in
            // CatalogPartMapper. Each mapping builds new objects, so a record reached both ways
            // ends up as two separate DTOs.
            this.AddRangeToList(
                source?.CatalogPartCableFamilyCompatibilities?.Select(
                    src =>
                        new CatalogPartCableFamilyCompatibilityMapper(src)),
                this.CatalogPartCableFamilyCompatibilities);
            // Compatibilities follow the same deferred, null-propagating pattern as the
            // collections above.
            this.AddRangeToList(
                source?.Compatibilities?.Select(src => new CompatibilityMapper(src)),
                this.Compatibilities);
        }
    }
}
