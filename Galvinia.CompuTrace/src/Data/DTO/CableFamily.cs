/*
 * Describes one cable family: its identity and text, temperature limits, coefficients, channel
 * heights, derating factors and flags, plus five lists of related records. The copy constructor
 * assigns each scalar from an ICableFamily source and then fills each list through the inherited
 * AddToList. Nothing in the class computes or cross-checks values. They are stored as given and
 * checked only against the data annotations when a validator runs.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CableFamily : DomainKeyEntity, ICableFamily, INullableGuid
    {
        /// <summary>
        /// Each collection starts as an empty list, so a family built with the default constructor
        /// exposes empty lists rather than null.
        /// </summary>
        public virtual List<Cable> Cables { get; set; } = new List<Cable>();

        public virtual List<CableFamilyCertification> CableFamilyCertifications { get; set; } = new List<CableFamilyCertification>();

        public virtual List<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities { get; set; } = new List<CatalogPartCableFamilyCompatibility>();

        public virtual List<Compatibility> Compatibilities { get; set; } = new List<Compatibility>();

        public virtual List<Connection> Connections { get; set; } = new List<Connection>();

        public CableFamily() : base()
        {
        }

        /// <summary>
        /// A null source yields a family whose scalars keep their defaults and whose lists stay
        /// empty.
        /// </summary>
        public CableFamily(ICableFamily source) : base()
        {
            if (null != source)
            {
                this.CableFamilyID = source.CableFamilyID;
                this.CableFamilyName = source.CableFamilyName;
                this.Description = source.Description;
                this.IsParallel = source.IsParallel;
                this.NumberOfConductors = source.NumberOfConductors;
                this.Zoned = source.Zoned;
                this.MaxMaintainTempF = source.MaxMaintainTempF;
                this.MaxMaintainTempC = source.MaxMaintainTempC;
                this.MaxExposureTempF = source.MaxExposureTempF;
                this.MaxExposureTempC = source.MaxExposureTempC;
                this.MaxIntermittentOffTempF = source.MaxIntermittentOffTempF;
                this.MaxIntermittentOffTempC = source.MaxIntermittentOffTempC;
                this.MaxIntermittentOnTempF = source.MaxIntermittentOnTempF;
                this.MaxIntermittentOnTempC = source.MaxIntermittentOnTempC;
                this.MaxWattDensityPerFoot = source.MaxWattDensityPerFoot;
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
                // For each list, the source's collection and this instance's empty list are passed
                // to AddToList, whose result replaces the property. All five lists are handled the
                // same way.
                this.Cables = this.AddToList(source?.Cables, this.Cables);
                this.CableFamilyCertifications = this.AddToList(source?.CableFamilyCertifications, this.CableFamilyCertifications);
                this.CatalogPartCableFamilyCompatibilities = this.AddToList(source?.CatalogPartCableFamilyCompatibilities, this.CatalogPartCableFamilyCompatibilities);
                this.Compatibilities = this.AddToList(source?.Compatibilities, this.Compatibilities);
                this.Connections = this.AddToList(source?.Connections, this.Connections);
            }
        }

        [Required]
        public virtual int CableFamilyID { get; set; }

        /// <summary>
        /// At most 15 characters. A 16-character name fails MaxLength validation, and an empty name
        /// fails Required.
        /// </summary>
        [Required]
        [MaxLength(15)]
        public virtual string CableFamilyName { get; set; }

        [Required]
        [MaxLength(100)]
        public virtual string Description { get; set; }

        [Required]
        public virtual bool IsParallel { get; set; }

        /// <summary>
        /// Required does not reject zero here. An int always has a value, so a NumberOfConductors
        /// of 0 passes validation.
        /// </summary>
        [Required]
        public virtual int NumberOfConductors { get; set; }
        public virtual bool? Zoned { get; set; }

        /// <summary>
        /// Each F and C pair is stored as two independent fields. Assigning one leaves the other
        /// unchanged, so callers must set both.
        /// </summary>
        [Required]
        public virtual int MaxMaintainTempF { get; set; }

        [Required]
        public virtual int MaxMaintainTempC { get; set; }

        [Required]
        public virtual int MaxExposureTempF { get; set; }

        [Required]
        public virtual int MaxExposureTempC { get; set; }
        /// <summary>
        /// The properties from here down to BusWireAlphaCoefficient are nullable, and the copy
        /// constructor carries a null through unchanged.
        /// </summary>
        public virtual int? MaxIntermittentOffTempF { get; set; }
        public virtual int? MaxIntermittentOffTempC { get; set; }
        public virtual int? MaxIntermittentOnTempF { get; set; }
        public virtual int? MaxIntermittentOnTempC { get; set; }
        public virtual double? MaxWattDensityPerFoot { get; set; }
        public virtual double? ConductorCoefficient1 { get; set; }
        public virtual double? ConductorCoefficient2 { get; set; }
        public virtual double? ConductorCoefficient3 { get; set; }
        public virtual double? BusWireOhmsPerFootAt68F { get; set; }
        public virtual double? BusWireAlphaCoefficient { get; set; }

        /// <summary>
        /// StandardChannelHeight always holds a double, while SpiralChannelHeight may be null.
        /// </summary>
        [Required]
        public virtual double StandardChannelHeight { get; set; }
        public virtual double? SpiralChannelHeight { get; set; }

        [Required]
        public virtual bool IsUSPartNumber { get; set; }

        /// <summary>
        /// Required with at most 30 characters, so an empty string fails validation as well as a
        /// 31-character one.
        /// </summary>
        [Required]
        [MaxLength(30)]
        public virtual string CatalogFormatArg0 { get; set; }

        [Required]
        public virtual bool HasOptionFOJ { get; set; }

        [Required]
        public virtual bool SupportsOrganicsExposure { get; set; }

        /// <summary>
        /// Three derating factors are kept: the two metallic ones are plain doubles, while the
        /// non-metallic one may be null.
        /// </summary>
        [Required]
        public virtual double MetallicPipeChannelDeratingFactor { get; set; }
        public virtual double? NonMetallicPipeChannelDeratingFactor { get; set; }

        [Required]
        public virtual bool IsValidForNonMetallicPipe { get; set; }

        [Required]
        [MaxLength(45)]
        public virtual string DescriptionShort { get; set; }

        [Required]
        public virtual double MetallicPipeChannelDeratingFactorTop { get; set; }

        /// <summary>
        /// A bool, so Required always passes; false is a valid value.
        /// </summary>
        [Required]
        public virtual bool Deprecated { get; set; }
        /// <summary>
        /// Nullable and copied as is; this class neither assigns nor increments it.
        /// </summary>
        public virtual int? NextOrdinalID { get; set; }
    }
}
