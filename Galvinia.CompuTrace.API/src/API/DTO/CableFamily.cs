/*
 * Converts cable family records between the domain object and this API transfer object, in both
 * directions. Copy and Map(source) read a domain CableFamily into this instance and return it. The
 * parameterless Map builds a new domain object from the current property values, passes it to
 * AddTargetToInstanceRepository and returns it. Both inbound methods start the four related
 * collections as empty lists and leave Cables alone, so they bring no related rows across. Going
 * out, only the certification compatibility list is handed on.
 */
using System;
using System.Collections.Generic;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// Transfer shape of a cable family. The lifecycle flags (IsNew, IsDirty and the rest) override
    /// base members as plain auto-properties, so here they only store what was last assigned or
    /// deserialized. No method in this class sets them.
    /// </summary>
    public class CableFamily : Galvinia.Common.ObjectMapping.DomainKeyEntity, ICableFamily
    {

        /// <summary>
        /// Fills this instance from a domain cable family and returns this. For a null source it
        /// returns null and changes nothing. It calls CopyTypeIDValue first and otherwise matches
        /// Map(source) field for field, so a property added to one must be added to the other.
        /// </summary>
        public CableFamily Copy(Galvinia.Common.DomainObjects.DataObjects.CableFamily source)
        {
            if (source == null)
                return null;


            CopyTypeIDValue(source);

            // Each call replaces the four related lists with new empty ones and drops whatever
            // they held. None is filled from source here, so after Copy they are empty rather than
            // null.
            CableFamilyCertificationCompatibilities = new List<DTO.CableFamilyCertificationCompatibility>();
            CableFamilyCertifications = new List<DTO.CableFamilyCertification>();
            Compatibilities = new List<DTO.Compatibility>();
            CatalogPartCableFamilyCompatibilities = new List<CatalogPartCableFamilyCompatibility>();
            // Values are copied as they are, with no unit conversion. The F and C temperature
            // pairs are taken separately, so MaxMaintainTempC is never recomputed from
            // MaxMaintainTempF; each keeps the source's own value.
            EnumValue = source.EnumValue;
            IsMIQ = source.IsMIQ;
            IsTEKorHTEK = source.IsTEKorHTEK;
            IsTESH = source.IsTESH;
            IsVSX = source.IsVSX;
            IsIntermittent = source.IsIntermittent;
            MaxOpConductorTempF = source.MaxOpConductorTempF;
            MaxHazSheathTempF = source.MaxHazSheathTempF;
            MaxOperatingAmps = source.MaxOperatingAmps;
            MaxStartupAmps = source.MaxStartupAmps;
            CableFamilyID = source.CableFamilyID;
            CableFamilyName = source.CableFamilyName;
            Description = source.Description;
            IsParallel = source.IsParallel;
            NumberOfConductors = source.NumberOfConductors;
            Zoned = source.Zoned;
            MaxMaintainTempF = source.MaxMaintainTempF;
            MaxMaintainTempC = source.MaxMaintainTempC;
            MaxExposureTempF = source.MaxExposureTempF;
            MaxExposureTempC = source.MaxExposureTempC;
            MaxIntermittentOffTempF = source.MaxIntermittentOffTempF;
            MaxIntermittentOffTempC = source.MaxIntermittentOffTempC;
            MaxIntermittentOnTempF = source.MaxIntermittentOnTempF;
            MaxIntermittentOnTempC = source.MaxIntermittentOnTempC;
            MaxWattDensityPerFoot = source.MaxWattDensityPerFoot;
            ConductorCoefficient1 = source.ConductorCoefficient1;
            ConductorCoefficient2 = source.ConductorCoefficient2;
            ConductorCoefficient3 = source.ConductorCoefficient3;
            BusWireOhmsPerFootAt68F = source.BusWireOhmsPerFootAt68F;
            BusWireAlphaCoefficient = source.BusWireAlphaCoefficient;
            StandardChannelHeight = source.StandardChannelHeight;
            SpiralChannelHeight = source.SpiralChannelHeight;
            IsUSPartNumber = source.IsUSPartNumber;
            CatalogFormatArg0 = source.CatalogFormatArg0;
            HasOptionFOJ = source.HasOptionFOJ;
            SupportsOrganicsExposure = source.SupportsOrganicsExposure;
            MetallicPipeChannelDeratingFactor = source.MetallicPipeChannelDeratingFactor;
            NonMetallicPipeChannelDeratingFactor = source.NonMetallicPipeChannelDeratingFactor;
            IsValidForNonMetallicPipe = source.IsValidForNonMetallicPipe;
            DescriptionShort = source.DescriptionShort;
            MetallicPipeChannelDeratingFactorTop = source.MetallicPipeChannelDeratingFactorTop;
            Deprecated = source.Deprecated;
            NextOrdinalID = source.NextOrdinalID;
            // ID and InstanceID are copied here, but the parameterless Map does not hand them to
            // the domain object.
            ID = source.ID;
            InstanceID = source.InstanceID;
            return this;
        }

        /// <summary>
        /// Leaves every list property null. The lists exist only after Copy or Map(source) runs, or
        /// after a deserializer fills the ones not marked JsonIgnore.
        /// </summary>
        public CableFamily()
        {

        }

        /// <summary>
        /// Same null handling and field copying as Copy. The only difference is that it calls
        /// AddTypeIDValue where Copy calls CopyTypeIDValue, so whatever separates the two lies in
        /// those base methods.
        /// </summary>
        public CableFamily Map(Galvinia.Common.DomainObjects.DataObjects.CableFamily source)
        {
            if (source == null)
                return null;

            AddTypeIDValue(source);

            // As in Copy, the related lists are reset to empty on every call. If an instance
            // already held certification compatibilities, Map(source) discards them before the
            // parameterless Map could pass them on.
            CableFamilyCertificationCompatibilities = new List<DTO.CableFamilyCertificationCompatibility>();
            CableFamilyCertifications = new List<DTO.CableFamilyCertification>();
            Compatibilities = new List<DTO.Compatibility>();
            CatalogPartCableFamilyCompatibilities = new List<CatalogPartCableFamilyCompatibility>();
            EnumValue = source.EnumValue;
            IsMIQ = source.IsMIQ;
            IsTEKorHTEK = source.IsTEKorHTEK;
            IsTESH = source.IsTESH;
            IsVSX = source.IsVSX;
            IsIntermittent = source.IsIntermittent;
            MaxOpConductorTempF = source.MaxOpConductorTempF;
            MaxHazSheathTempF = source.MaxHazSheathTempF;
            MaxOperatingAmps = source.MaxOperatingAmps;
            MaxStartupAmps = source.MaxStartupAmps;
            CableFamilyID = source.CableFamilyID;
            CableFamilyName = source.CableFamilyName;
            Description = source.Description;
            IsParallel = source.IsParallel;
            NumberOfConductors = source.NumberOfConductors;
            Zoned = source.Zoned;
            MaxMaintainTempF = source.MaxMaintainTempF;
            MaxMaintainTempC = source.MaxMaintainTempC;
            MaxExposureTempF = source.MaxExposureTempF;
            MaxExposureTempC = source.MaxExposureTempC;
            MaxIntermittentOffTempF = source.MaxIntermittentOffTempF;
            MaxIntermittentOffTempC = source.MaxIntermittentOffTempC;
            MaxIntermittentOnTempF = source.MaxIntermittentOnTempF;
            MaxIntermittentOnTempC = source.MaxIntermittentOnTempC;
            MaxWattDensityPerFoot = source.MaxWattDensityPerFoot;
            ConductorCoefficient1 = source.ConductorCoefficient1;
            ConductorCoefficient2 = source.ConductorCoefficient2;
            ConductorCoefficient3 = source.ConductorCoefficient3;
            BusWireOhmsPerFootAt68F = source.BusWireOhmsPerFootAt68F;
            BusWireAlphaCoefficient = source.BusWireAlphaCoefficient;
            StandardChannelHeight = source.StandardChannelHeight;
            SpiralChannelHeight = source.SpiralChannelHeight;
            IsUSPartNumber = source.IsUSPartNumber;
            CatalogFormatArg0 = source.CatalogFormatArg0;
            HasOptionFOJ = source.HasOptionFOJ;
            SupportsOrganicsExposure = source.SupportsOrganicsExposure;
            MetallicPipeChannelDeratingFactor = source.MetallicPipeChannelDeratingFactor;
            NonMetallicPipeChannelDeratingFactor = source.NonMetallicPipeChannelDeratingFactor;
            IsValidForNonMetallicPipe = source.IsValidForNonMetallicPipe;
            DescriptionShort = source.DescriptionShort;
            MetallicPipeChannelDeratingFactorTop = source.MetallicPipeChannelDeratingFactorTop;
            Deprecated = source.Deprecated;
            NextOrdinalID = source.NextOrdinalID;
            ID = source.ID;
            InstanceID = source.InstanceID;
            return this;
        }
        /// <summary>
        /// Builds a new domain cable family from the current state and returns it; it never returns
        /// null. EnumValue, IsMIQ, IsTEKorHTEK, IsTESH, IsVSX, IsIntermittent, MaxOpConductorTempF,
        /// MaxHazSheathTempF, MaxOperatingAmps, MaxStartupAmps, ID and InstanceID are not put into
        /// the model. Because this method is declared with new rather than override, a call made
        /// through a reference typed as the base class does not reach it.
        /// </summary>
        public new Galvinia.Common.DomainObjects.DataObjects.CableFamily Map()
        {


            // The scalar fields go through the domain type's model constructor (the family flags
            // and limits derived from them follow); the validation result and the certification
            // compatibilities are set on the target below.
            Galvinia.Common.DomainObjects.DataObjects.CableFamily target = new Galvinia.Common.DomainObjects.DataObjects.CableFamily(new Galvinia.Common.DomainObjects.DataModels.Reference.CableFamilyModel
            {
                CableFamilyID = CableFamilyID,
                CableFamilyName = CableFamilyName,
                Description = Description,
                IsParallel = IsParallel,
                NumberOfConductors = NumberOfConductors,
                Zoned = Zoned,
                MaxMaintainTempF = MaxMaintainTempF,
                MaxMaintainTempC = MaxMaintainTempC,
                MaxExposureTempF = MaxExposureTempF,
                MaxExposureTempC = MaxExposureTempC,
                MaxIntermittentOffTempF = MaxIntermittentOffTempF,
                MaxIntermittentOffTempC = MaxIntermittentOffTempC,
                MaxIntermittentOnTempF = MaxIntermittentOnTempF,
                MaxIntermittentOnTempC = MaxIntermittentOnTempC,
                MaxWattDensityPerFoot = MaxWattDensityPerFoot,
                ConductorCoefficient1 = ConductorCoefficient1,
                ConductorCoefficient2 = ConductorCoefficient2,
                ConductorCoefficient3 = ConductorCoefficient3,
                BusWireOhmsPerFootAt68F = BusWireOhmsPerFootAt68F,
                BusWireAlphaCoefficient = BusWireAlphaCoefficient,
                StandardChannelHeight = StandardChannelHeight,
                SpiralChannelHeight = SpiralChannelHeight,
                IsUSPartNumber = IsUSPartNumber,
                CatalogFormatArg0 = CatalogFormatArg0,
                HasOptionFOJ = HasOptionFOJ,
                SupportsOrganicsExposure = SupportsOrganicsExposure,
                MetallicPipeChannelDeratingFactor = MetallicPipeChannelDeratingFactor,
                NonMetallicPipeChannelDeratingFactor = NonMetallicPipeChannelDeratingFactor,
                IsValidForNonMetallicPipe = IsValidForNonMetallicPipe,
                DescriptionShort = DescriptionShort,
                MetallicPipeChannelDeratingFactorTop = MetallicPipeChannelDeratingFactorTop,
                Deprecated = Deprecated,
                NextOrdinalID = NextOrdinalID
            });

            // Registration comes right after construction, before the validation result and
            // compatibilities are set on target.
            AddTargetToInstanceRepository<CableFamily, Galvinia.Common.DomainObjects.DataObjects.CableFamily>(target);

            // The validation result travels only in memory. It is JsonIgnore on this class, so on
            // a deserialized instance it is null, and null is what the domain object receives.
            target.LastValidationResult = this.LastValidationResult;

            // This is the only list sent to the domain object; CableFamilyCertifications,
            // Compatibilities, CatalogPartCableFamilyCompatibilities and Cables are not mapped
            // back. The list is JsonIgnore with no initializer, so it is null on a deserialized
            // instance and empty right after Copy or Map(source).
            AddToList<CableFamilyCertificationCompatibility, Galvinia.Common.DomainObjects.DataObjects.CableFamilyCertificationCompatibility>(this.CableFamilyCertificationCompatibilities, target?.CableFamilyCertificationCompatibilities);

            return target;
        }

        public bool IsMIQ { get; set; }
        public bool IsTEKorHTEK { get; set; }
        public bool IsTESH { get; set; }
        public bool IsVSX { get; set; }
        public bool IsIntermittent { get; set; }
        public int MaxOpConductorTempF { get; set; }
        public Nullable<int> MaxHazSheathTempF { get; set; }
        public Nullable<int> MaxOperatingAmps { get; set; }
        public Nullable<int> MaxStartupAmps { get; set; }
        public int CableFamilyID { get; set; }
        public string CableFamilyName { get; set; }
        public string Description { get; set; }
        public bool IsParallel { get; set; }
        public int NumberOfConductors { get; set; }
        public Nullable<bool> Zoned { get; set; }
        public int MaxMaintainTempF { get; set; }
        public int MaxMaintainTempC { get; set; }
        public int MaxExposureTempF { get; set; }
        public int MaxExposureTempC { get; set; }
        /// <summary>
        /// These nullable values pass straight through Copy, Map(source) and the model initializer,
        /// so null stays null; no step substitutes zero.
        /// </summary>
        public Nullable<int> MaxIntermittentOffTempF { get; set; }
        public Nullable<int> MaxIntermittentOffTempC { get; set; }
        public Nullable<int> MaxIntermittentOnTempF { get; set; }
        public Nullable<int> MaxIntermittentOnTempC { get; set; }
        public Nullable<double> MaxWattDensityPerFoot { get; set; }
        public Nullable<double> ConductorCoefficient1 { get; set; }
        public Nullable<double> ConductorCoefficient2 { get; set; }
        public Nullable<double> ConductorCoefficient3 { get; set; }
        public Nullable<double> BusWireOhmsPerFootAt68F { get; set; }
        public Nullable<double> BusWireAlphaCoefficient { get; set; }
        public double StandardChannelHeight { get; set; }
        public Nullable<double> SpiralChannelHeight { get; set; }
        public bool IsUSPartNumber { get; set; }
        public string CatalogFormatArg0 { get; set; }
        public bool HasOptionFOJ { get; set; }
        public bool SupportsOrganicsExposure { get; set; }
        public double MetallicPipeChannelDeratingFactor { get; set; }
        public Nullable<double> NonMetallicPipeChannelDeratingFactor { get; set; }
        public bool IsValidForNonMetallicPipe { get; set; }
        public string DescriptionShort { get; set; }
        public double MetallicPipeChannelDeratingFactorTop { get; set; }
        public bool Deprecated { get; set; }
        public Nullable<int> NextOrdinalID { get; set; }
        public int ID { get; set; }
        public Guid InstanceID { get; set; }
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }

        /// <summary>
        /// Copy and Map(source) set EnumValue, but the parameterless Map does not give it to the
        /// domain object.
        /// </summary>
        public Galvinia.Common.Base.e_CableFamily EnumValue { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// Cables is the only collection here without JsonIgnore, so it is serialized and can be
        /// filled by deserialization. None of the mapping methods reads or writes it.
        /// </summary>
        public List<Cable> Cables { get; set; }
        /// <summary>
        /// Newtonsoft.Json skips the four lists from here on in both directions, so clients neither
        /// receive nor send them, and they start as null on a deserialized instance.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<CableFamilyCertification> CableFamilyCertifications { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public List<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public List<Compatibility> Compatibilities { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }

    }
}
