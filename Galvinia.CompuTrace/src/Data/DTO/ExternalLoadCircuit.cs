/*
 * Carries the record of one external-load circuit within a project. It holds the circuit's tags
 * and drawing references, its temperature and electrical ratings, and its standards classification
 * by class, division or zone, and group. It also records where the circuit sits by module, work
 * package and area. Scalar values are plain properties, while related records hang off navigation
 * properties and three child lists. The copy constructor moves every one of these from an
 * IExternalLoadCircuit, so an interface-typed circuit can be turned into this concrete class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ExternalLoadCircuit : DomainKeyEntity, IExternalLoadCircuit, INullableGuid
    {
        /// <summary>
        /// Required on a non-nullable Guid, int, bool or DateTime is always satisfied because such
        /// a value can never be null, so validation will not catch one left at its default.
        /// </summary>
        [Required]
        virtual public Guid ExternalLoadCircuitID { get; set; }
        [Required]
        virtual public Guid ProjectID { get; set; }
        /// <summary>
        /// Each tag and reference string below is optional: MaxLength only makes validation reject
        /// text longer than 50 characters, so null and empty values pass.
        /// </summary>
        [MaxLength(50)]
        virtual public string PipeIDNumber { get; set; }
        [MaxLength(50)]
        virtual public string ProjectHeaterNumber { get; set; }
        [MaxLength(50)]
        virtual public string PowerBoxTag { get; set; }
        [MaxLength(50)]
        virtual public string RTDTag { get; set; }
        [MaxLength(50)]
        virtual public string TeeSpliceTag { get; set; }
        [MaxLength(50)]
        virtual public string InlineSpliceTag { get; set; }
        [MaxLength(50)]
        virtual public string CustomerReferenceDrawing { get; set; }
        [MaxLength(50)]
        virtual public string GalviniaISODrawing { get; set; }
        [MaxLength(50)]
        virtual public string PIDNumber { get; set; }
        [MaxLength(50)]
        virtual public string InsulationType { get; set; }
        [MaxLength(50)]
        virtual public string ProductDescription { get; set; }
        /// <summary>
        /// Temperatures are whole numbers and can be absent, so a null stays distinct from zero
        /// degrees.
        /// </summary>
        virtual public int? MaintenanceTemp { get; set; }
        virtual public int? MinAmbientTemp { get; set; }
        virtual public int? DesignExposureTemp { get; set; }
        /// <summary>
        /// Lengths, thicknesses and electrical ratings are nullable doubles, so fractional values
        /// are kept and each can be left unset independently of the others.
        /// </summary>
        virtual public double? InsulationThickness { get; set; }
        virtual public double? TotalHeaterLength { get; set; }
        virtual public double? OperatingAmps { get; set; }
        virtual public double? MaxAmps { get; set; }
        virtual public double? OperatingWatts { get; set; }
        virtual public double? MaxWatts { get; set; }
        virtual public double? Volts { get; set; }
        virtual public int? AutoignitionTemp { get; set; }
        virtual public double? OverVoltage { get; set; }
        virtual public int? MaxAmbientTemp { get; set; }
        virtual public int? HiLimitSetPoint { get; set; }
        /// <summary>
        /// TClassID pairs with the TClass navigation property below; the copy constructor sets both
        /// separately, so nothing here keeps the ID and the object in agreement.
        /// </summary>
        virtual public int? TClassID { get; set; }
        /// <summary>
        /// Name is the one required string: validation rejects null, empty or whitespace-only text
        /// and anything over 50 characters.
        /// </summary>
        [Required, MaxLength(50)]
        virtual public string Name { get; set; }
        [Required]
        virtual public int EntityOrder { get; set; }
        [Required]
        virtual public DateTime LastModified { get; set; }
        [Required]
        virtual public bool IsProjectDefault { get; set; }
        /// <summary>
        /// The three standards IDs are nullable and independent, so a circuit may carry a class
        /// without a division or zone or a group; each has its own navigation property below.
        /// </summary>
        virtual public int? ElectricalStandardsClassID { get; set; }
        virtual public int? ElectricalStandardsDivisionOrZoneID { get; set; }
        virtual public int? ElectricalStandardsGroupID { get; set; }
        [MaxLength(50)]
        virtual public string DrawingNumber { get; set; }
        /// <summary>
        /// DrawingRevision allows only 10 characters, tighter than the 50 used by the other drawing
        /// strings.
        /// </summary>
        [MaxLength(10)]
        virtual public string DrawingRevision { get; set; }
        virtual public int? DrawingSheet { get; set; }
        virtual public int? DrawingSheets { get; set; }
        [MaxLength(50)]
        virtual public string Module { get; set; }
        [MaxLength(50)]
        virtual public string WorkPackage { get; set; }
        [MaxLength(50)]
        virtual public string Area { get; set; }
        virtual public int? CircuitBreakerSize { get; set; }
        virtual public Project Project { get; set; }
        virtual public TClass TClass { get; set; }
        virtual public ElectricalStandardsClass ElectricalStandardsClass { get; set; }
        virtual public ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone { get; set; }
        virtual public ElectricalStandardsGroup ElectricalStandardsGroup { get; set; }
        /// <summary>
        /// The child lists start empty so they are never null, even when the copy constructor exits
        /// early on a null source.
        /// </summary>
        virtual public List<BillOfMaterialsExternalLoadEntry> BillOfMaterialsExternalLoadEntries { get; set; } = new List<BillOfMaterialsExternalLoadEntry>();
        virtual public List<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; } = new List<ExternalLoadCircuitBreaker>();
        virtual public List<ExternalLoadCircuitOwner> ExternalLoadCircuitOwners { get; set; } = new List<ExternalLoadCircuitOwner>();
        
        public ExternalLoadCircuit() { }

        public ExternalLoadCircuit(IExternalLoadCircuit source) 
        {
            // A null source leaves all scalars at their defaults, every reference null and every
            // list empty.
            if (source == null) return;
            ExternalLoadCircuitID = source.ExternalLoadCircuitID;
            ProjectID = source.ProjectID;
            PipeIDNumber = source.PipeIDNumber;
            ProjectHeaterNumber = source.ProjectHeaterNumber;
            PowerBoxTag = source.PowerBoxTag;
            RTDTag = source.RTDTag;
            TeeSpliceTag = source.TeeSpliceTag;
            InlineSpliceTag = source.InlineSpliceTag;
            CustomerReferenceDrawing = source.CustomerReferenceDrawing;
            GalviniaISODrawing = source.GalviniaISODrawing;
            PIDNumber = source.PIDNumber;
            InsulationType = source.InsulationType;
            ProductDescription = source.ProductDescription;
            MaintenanceTemp = source.MaintenanceTemp;
            MinAmbientTemp = source.MinAmbientTemp;
            DesignExposureTemp = source.DesignExposureTemp;
            InsulationThickness = source.InsulationThickness;
            TotalHeaterLength = source.TotalHeaterLength;
            OperatingAmps = source.OperatingAmps;
            MaxAmps = source.MaxAmps;
            OperatingWatts = source.OperatingWatts;
            MaxWatts = source.MaxWatts;
            Volts = source.Volts;
            AutoignitionTemp = source.AutoignitionTemp;
            OverVoltage = source.OverVoltage;
            MaxAmbientTemp = source.MaxAmbientTemp;
            HiLimitSetPoint = source.HiLimitSetPoint;
            TClassID = source.TClassID;
            Name = source.Name;
            EntityOrder = source.EntityOrder;
            LastModified = source.LastModified;
            IsProjectDefault = source.IsProjectDefault;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsDivisionOrZoneID = source.ElectricalStandardsDivisionOrZoneID;
            ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;
            DrawingNumber = source.DrawingNumber;
            DrawingRevision = source.DrawingRevision;
            DrawingSheet = source.DrawingSheet;
            DrawingSheets = source.DrawingSheets;
            Module = source.Module;
            WorkPackage = source.WorkPackage;
            Area = source.Area;
            CircuitBreakerSize = source.CircuitBreakerSize;
            // Navigation objects are assigned directly from the source, not passed through their
            // own constructors.
            Project = source?.Project;
            TClass = source?.TClass;
            ElectricalStandardsClass = source?.ElectricalStandardsClass;
            ElectricalStandardsDivisionOrZone = source?.ElectricalStandardsDivisionOrZone;
            ElectricalStandardsGroup = source?.ElectricalStandardsGroup;
            // Each list property is replaced by the result of AddToList, which is given the
            // source's collection and this object's new empty list.
            BillOfMaterialsExternalLoadEntries = AddToList(source?.BillOfMaterialsExternalLoadEntries, BillOfMaterialsExternalLoadEntries);
            ExternalLoadCircuitBreakers = AddToList(source?.ExternalLoadCircuitBreakers, ExternalLoadCircuitBreakers);
            ExternalLoadCircuitOwners = AddToList(source?.ExternalLoadCircuitOwners, ExternalLoadCircuitOwners);
        }
    }
}
