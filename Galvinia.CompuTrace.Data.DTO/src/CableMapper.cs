/*
 * Copies a domain cable, read through ICable, into the Cable DTO. Scalar ratings, electrical
 * values and change-tracking flags come first, then three child collections are turned into DTOs
 * by their own mappers. CableFamilyMapper calls this once per cable, so each cable DTO sits under
 * its family DTO, while CableFamilyID still carries the parent key as a plain value.
 */
using System.Linq;
using Galvinia.CompuTrace;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CableMapper
        : Cable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CableMapper"/> class.
        /// </summary>
        public CableMapper()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CableMapper"/> class.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        public CableMapper(ICable source)
        {
            // With a null source nothing is copied and the DTO keeps its default values.
            if (source == null) return;
            this.CableID = source.CableID;
            this.CatalogNumber = source.CatalogNumber;
            this.CatalogFormatArg1 = source.CatalogFormatArg1;
            this.CatalogFormatArg2 = source.CatalogFormatArg2;
            // Each Fahrenheit and Celsius pair is copied independently, and no conversion happens
            // in this constructor.
            this.MaxOpConductorTempF = source.MaxOpConductorTempF;
            this.MaxOpConductorTempC = source.MaxOpConductorTempC;
            this.MaxHazConductorTempF = source.MaxHazConductorTempF;
            this.MaxHazConductorTempC = source.MaxHazConductorTempC;
            this.MaxHazSheathTempF = source.MaxHazSheathTempF;
            this.MaxHazSheathTempC = source.MaxHazSheathTempC;
            this.MaxSheathTempF = source.MaxSheathTempF;
            this.MaxSheathTempC = source.MaxSheathTempC;
            this.MinVAC = source.MinVAC;
            this.MaxVAC = source.MaxVAC;
            this.OperatingAmps = source.OperatingAmps;
            this.StartupAmps = source.StartupAmps;
            this.OhmsPerFootAt68F = source.OhmsPerFootAt68F;
            this.AlphaCoefficient = source.AlphaCoefficient;
            this.DiameterFt = source.DiameterFt;
            this.CableArea = source.CableArea;
            this.MaxLengthFt = source.MaxLengthFt;
            this.WPCM = source.WPCM;
            // Only the parent's ID is copied, and no family object is mapped here, so the mapping
            // only moves downward from the cable.
            this.CableFamilyID = source.CableFamilyID;
            this.CableNumber = source.CableNumber;
            this.IsAvailable = source.IsAvailable;
            this.OhmsPerZone = source.OhmsPerZone;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;

            // Each Select is deferred, so child mappers are built only when the sequence is
            // enumerated. A null child collection on the source produces a null argument.
            this.AddRangeToList(
                source?.CableCoefficients?.Select(src => new CableCoefficientMapper(src)),
                this.CableCoefficients);
            this.AddRangeToList(
                source?.CableParts?.Select(src => new CablePartMapper(src)),
                this.CableParts);
            this.AddRangeToList(
                source?.CompatibilityCableSelectEntries?.Select(
                    src =>
                        new CompatibilityCableSelectEntryMapper(src)),
                this.CompatibilityCableSelectEntries);
        }
    }
}
