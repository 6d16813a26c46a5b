/*
 * Converts cable catalog records between the shared data-object Cable and this API class. Copy and
 * Map(source) copy the catalog, electrical and thermal values of a data object onto this instance
 * and reset its three child lists to empty without filling them, then return this. Map() builds a
 * new data object from the stored values, passes it to AddTargetToInstanceRepository, looks up the
 * cable family by ID through GetReferenceRepositoryObject and adds whatever child entries this
 * instance holds. The family reference, the validation result and the child lists are left out of
 * JSON output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class Cable : DomainKeyEntity, ICable
    {
        /// <summary>
        /// Returns null for a null source; otherwise it assigns every scalar property from source
        /// and returns this. It matches Map(source) except that it calls CopyTypeIDValue rather
        /// than AddTypeIDValue.
        /// </summary>
        public Cable Copy(Galvinia.Common.DomainObjects.DataObjects.Cable source)
        {
            if (source == null)
                return null;            
            CopyTypeIDValue(source);
			
            // The lists are replaced with empty ones and nothing below adds to them. After this
            // call, CableCoefficients, CableParts and CompatibilityCableSelectEntries are empty
            // whatever source holds.
            this.CableCoefficients = new List<CableCoefficient>();
            this.CableParts = new List<CablePart>();
            this.CompatibilityCableSelectEntries = new List<CompatibilityCableSelectEntry>();

            // Only the family name and CableFamilyID are copied. The CableFamily property keeps
            // its previous value, and Map() later fetches the family by this ID.
            this.CableFamilyName = source.CableFamilyName;
            this.ColdLeadSize = source.ColdLeadSize;
            this.IsNominal120VoltParallelCable = source.IsNominal120VoltParallelCable;
            this.CableFamilyID = source.CableFamilyID;
            this.CableID = source.CableID;
            this.CatalogNumber = source.CatalogNumber;
            this.CatalogFormatArg1 = source.CatalogFormatArg1;
            this.CatalogFormatArg2 = source.CatalogFormatArg2;
            // Fahrenheit and Celsius limits are copied as separate integers and nothing here
            // converts one into the other. A source with MaxOpConductorTempF 150 and
            // MaxOpConductorTempC 65 arrives with exactly those two numbers, so each must be set
            // on its own.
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
            this.CableNumber = source.CableNumber;
            this.IsAvailable = source.IsAvailable;
            this.OhmsPerZone = source.OhmsPerZone;
            this.ID = source.ID;
		    this.InstanceID = source.InstanceID;

            return this;
        }

		public Cable()
		{
		}
		
        /// <summary>
        /// Gives the same result as Copy; only the first inherited call, AddTypeIDValue, differs.
        /// </summary>
        public Cable Map(Galvinia.Common.DomainObjects.DataObjects.Cable source)
        {
            if (source == null)
                return null;
            AddTypeIDValue(source);

            this.CableCoefficients = new List<CableCoefficient>();
            this.CableParts = new List<CablePart>();
            this.CompatibilityCableSelectEntries = new List<CompatibilityCableSelectEntry>();

            this.CableFamilyName = source.CableFamilyName;
            this.ColdLeadSize = source.ColdLeadSize;
            this.IsNominal120VoltParallelCable = source.IsNominal120VoltParallelCable;
            this.CableFamilyID = source.CableFamilyID;
            this.CableID = source.CableID;
            this.CatalogNumber = source.CatalogNumber;
            this.CatalogFormatArg1 = source.CatalogFormatArg1;
            this.CatalogFormatArg2 = source.CatalogFormatArg2;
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
            this.CableNumber = source.CableNumber;
            this.IsAvailable = source.IsAvailable;
            this.OhmsPerZone = source.OhmsPerZone;
            this.ID = source.ID;
		    this.InstanceID = source.InstanceID;
		
            return this;
        }

        /// <summary>
        /// Creates a new data object from this instance. CableFamilyName, ColdLeadSize,
        /// IsNominal120VoltParallelCable, ID and InstanceID are not written, and CableFamilyID is
        /// used only to fetch the family.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.Cable Map()
        {
            var dataObject = new Galvinia.Common.DomainObjects.DataObjects.Cable();
            dataObject.AlphaCoefficient = this.AlphaCoefficient;
            dataObject.CableArea = this.CableArea;
            dataObject.CableID = this.CableID;
            dataObject.CableNumber = this.CableNumber;
            dataObject.CatalogFormatArg1 = this.CatalogFormatArg1;
            dataObject.CatalogFormatArg2 = this.CatalogFormatArg2;
            dataObject.CatalogNumber = this.CatalogNumber;
            dataObject.DiameterFt = this.DiameterFt;
            dataObject.IsAvailable = this.IsAvailable;
            dataObject.MaxHazConductorTempC = this.MaxHazConductorTempC;
            dataObject.MaxHazConductorTempF = this.MaxHazConductorTempF;
            dataObject.MaxHazSheathTempC = this.MaxHazSheathTempC;
            dataObject.MaxHazSheathTempF = this.MaxHazSheathTempF;
            dataObject.MaxLengthFt = this.MaxLengthFt;
            dataObject.MaxOpConductorTempC = this.MaxOpConductorTempC;
            dataObject.MaxOpConductorTempF = this.MaxOpConductorTempF;
            dataObject.MaxSheathTempC = this.MaxSheathTempC;
            dataObject.MaxSheathTempF = this.MaxSheathTempF;
            dataObject.MaxVAC = this.MaxVAC;
            dataObject.MinVAC = this.MinVAC;
            dataObject.OhmsPerFootAt68F = this.OhmsPerFootAt68F;
            dataObject.OhmsPerZone = this.OhmsPerZone;
            dataObject.OperatingAmps = this.OperatingAmps;
            dataObject.StartupAmps = this.StartupAmps;
            dataObject.WPCM = this.WPCM;
            // Here the validation result is assigned before registration, so the object already
            // carries it when AddTargetToInstanceRepository receives it.
            dataObject.LastValidationResult = this.LastValidationResult;
            AddTargetToInstanceRepository<Cable,Galvinia.Common.DomainObjects.DataObjects.Cable>(dataObject);
            // The family comes from the reference repository keyed by CableFamilyID, so a family
            // placed in this.CableFamily has no effect on the result.
            dataObject.CableFamily = GetReferenceRepositoryObject<Galvinia.Common.DomainObjects.DataObjects.CableFamily>(this.CableFamilyID);		
            // Copy and Map(source) leave these lists empty, so entries reach the data object only
            // if the lists were filled on this instance in between.
            AddToList<CableCoefficient, Galvinia.Common.DomainObjects.DataObjects.CableCoefficient>(this.CableCoefficients, dataObject?.CableCoefficients);
            AddToList<CablePart, Galvinia.Common.DomainObjects.DataObjects.CablePart>(this.CableParts, dataObject?.CableParts);
            AddToList<CompatibilityCableSelectEntry, Galvinia.Common.DomainObjects.DataObjects.CompatibilityCableSelectEntry>(this.CompatibilityCableSelectEntries, dataObject?.CompatibilityCableSelectEntries);

            return dataObject;
        }
            public string CableFamilyName { get; set; }
            /// <summary>
            /// If the cable is a cold lead cable, default the tab lead size to this value
            /// </summary>
            public Int32? ColdLeadSize { get; set; }
            public Boolean IsNominal120VoltParallelCable { get; set; }
            public Int32 CableFamilyID { get; set; }
            public Int32 CableID { get; set; }
            public string CatalogNumber { get; set; }
            /// <summary>
            /// First format Argument of the Format String
            /// </summary>
            public decimal? CatalogFormatArg1 { get; set; }
            /// <summary>
            /// Second format Argument of the Format String
            /// </summary>
            public Int32? CatalogFormatArg2 { get; set; }
            /// <summary>
            /// Max Operating Conductor Temperature in degrees Fahrenheit.
            /// </summary>
            public Int32 MaxOpConductorTempF { get; set; }
            /// <summary>
            /// Max Operating Conductor Temperature in degrees Celsius.
            /// </summary>
            public Int32 MaxOpConductorTempC { get; set; }
            public Int32 MaxHazConductorTempF { get; set; }
            public Int32 MaxHazConductorTempC { get; set; }
            public Int32? MaxHazSheathTempF { get; set; }
            public Int32? MaxHazSheathTempC { get; set; }
            public Int32? MaxSheathTempF { get; set; }
            public Int32? MaxSheathTempC { get; set; }
            /// <summary>
            /// Minimum supply VAC (Volts Alternating Current).  A null value indicates the cable can be used with any supply voltage
            /// </summary>
            public Int32? MinVAC { get; set; }
            public Int32 MaxVAC { get; set; }
            /// <summary>
            /// Operating Amps in which circuit breaker cannot trip during operation
            /// </summary>
            public Int32? OperatingAmps { get; set; }
            /// <summary>
            /// Start-Up Amps in which circuit breaker cannot trip during start-up
            /// </summary>
            public Int32? StartupAmps { get; set; }
            /// <summary>
            /// This resistance per foot at 68 °F and the per-degree-F AlphaCoefficient are both
            /// nullable and pass through all three mapping methods unchanged.
            /// </summary>
            public Double? OhmsPerFootAt68F { get; set; }
            /// <summary>
            /// Alpha coefficient corresponding to the change in resistance per degree F
            /// </summary>
            public Double? AlphaCoefficient { get; set; }
            /// <summary>
            /// Diameter of the cable in feet
            /// </summary>
            public Double? DiameterFt { get; set; }
            /// <summary>
            /// Area of the cable in square feet
            /// </summary>
            public Double CableArea { get; set; }
            /// <summary>
            /// Maximum length of trace circuit in feet
            /// </summary>
            public Int32? MaxLengthFt { get; set; }
            /// <summary>
            /// A missing WPCM or OhmsPerZone stays null through every mapping method, while the
            /// non-nullable CableNumber and IsAvailable default to 0 and false on a new instance.
            /// </summary>
            public Double? WPCM { get; set; }
            public Int32 CableNumber { get; set; }
            public Boolean IsAvailable { get; set; }
            public Double? OhmsPerZone { get; set; }
            /// <summary>
            /// Unlike the Guid keys of Breaker, this key is an Int32; Copy and Map(source) set it,
            /// but Map() does not.
            /// </summary>
            public Int32 ID { get; set; }
			public System.Guid InstanceID { get; set; }
            /// <summary>
            /// No method in this class fills this property.
            /// </summary>
            [JsonIgnore]
            public CableFamily CableFamily { get; set; }
            [JsonIgnore]
            public IValidationResult LastValidationResult { get; set; }
            /// <summary>
            /// This attribute applies to CableCoefficients below, across the blank line, so all
            /// three child lists are left out of JSON.
            /// </summary>
            [JsonIgnore]
			
			public List<CableCoefficient> CableCoefficients { get; set; }     
            [JsonIgnore]
            		
			public List<CablePart> CableParts { get; set; }     
            [JsonIgnore]
            		
			public List<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries { get; set; }     
            
        /// <summary>
        /// These overrides store plain values; Copy and the Map methods neither set nor read them,
        /// so they keep whatever values the caller gave them.
        /// </summary>
        public override bool IsNew { get; set; }

        public override bool IsSelfDirty { get; set; }

        public override bool IsDirty { get; set; }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted { get; set; }
        /// <summary>
        /// CorrelationID, IsReference and IsReferenceDto are likewise untouched by the mapping
        /// methods.
        /// </summary>
        public System.Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
    }
}
