/*
 * Carries the fields of one external load circuit in a project, with DataAnnotations attributes
 * that a validator can check. Tag and drawing strings are length-limited and the electrical and
 * temperature values are optional. The name, order, modification time and default flag are
 * required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class ExternalLoadCircuitModel
    {
        /// <summary>
        /// Required only rejects null, so it cannot fail on a non-nullable Guid, and a default Guid
        /// passes validation.
        /// </summary>
        [Required]
        public System.Guid ExternalLoadCircuitID { get; set; }
        [Required]
        public System.Guid ProjectID { get; set; }
        /// <summary>
        /// MaxLength rejects strings longer than 50 characters but lets null pass, so every string
        /// here without Required is optional.
        /// </summary>
        [MaxLength(50)]
        public string PipeIDNumber { get; set; }
        [MaxLength(50)]
        public string ProjectHeaterNumber { get; set; }
        [MaxLength(50)]
        public string PowerBoxTag { get; set; }
        [MaxLength(50)]
        public string RTDTag { get; set; }
        [MaxLength(50)]
        public string TeeSpliceTag { get; set; }
        [MaxLength(50)]
        public string InlineSpliceTag { get; set; }
        [MaxLength(50)]
        public string CustomerReferenceDrawing { get; set; }
        [MaxLength(50)]
        public string GalviniaISODrawing { get; set; }
        [MaxLength(50)]
        public string PIDNumber { get; set; }
        [MaxLength(50)]
        public string InsulationType { get; set; }
        [MaxLength(50)]
        public string ProductDescription { get; set; }
        /// <summary>
        /// The temperatures and electrical quantities are nullable and have no range attributes, so
        /// validation accepts both a missing value and a negative one.
        /// </summary>
        public Nullable<int> MaintenanceTemp { get; set; }
        public Nullable<int> MinAmbientTemp { get; set; }
        public Nullable<int> DesignExposureTemp { get; set; }
        public Nullable<double> InsulationThickness { get; set; }
        public Nullable<double> TotalHeaterLength { get; set; }
        public Nullable<double> OperatingAmps { get; set; }
        public Nullable<double> MaxAmps { get; set; }
        public Nullable<double> OperatingWatts { get; set; }
        public Nullable<double> MaxWatts { get; set; }
        public Nullable<double> Volts { get; set; }
        public Nullable<int> AutoignitionTemp { get; set; }
        public Nullable<double> OverVoltage { get; set; }
        public Nullable<int> MaxAmbientTemp { get; set; }
        public Nullable<int> HiLimitSetPoint { get; set; }
        public Nullable<int> TClassID { get; set; }
        /// <summary>
        /// Name is the only required string in this model: Required rejects null, empty and
        /// whitespace-only text, and MaxLength caps it at 50 characters.
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string Name { get; set; }
        [Required]
        public int EntityOrder { get; set; }
        [Required]
        public System.DateTime LastModified { get; set; }
        [Required]
        public bool IsProjectDefault { get; set; }
        public Nullable<int> ElectricalStandardsClassID { get; set; }
        public Nullable<int> ElectricalStandardsDivisionOrZoneID { get; set; }
        public Nullable<int> ElectricalStandardsGroupID { get; set; }
        [MaxLength(50)]
        public string DrawingNumber { get; set; }
        /// <summary>
        /// The revision allows only 10 characters, while the other drawing and tag strings allow
        /// 50.
        /// </summary>
        [MaxLength(10)]
        public string DrawingRevision { get; set; }
        /// <summary>
        /// DrawingSheet and DrawingSheets are separate nullable ints, and no attribute relates one
        /// to the other.
        /// </summary>
        public Nullable<int> DrawingSheet { get; set; }
        public Nullable<int> DrawingSheets { get; set; }
        [MaxLength(50)]
        public string Module { get; set; }
        [MaxLength(50)]
        public string WorkPackage { get; set; }
        [MaxLength(50)]
        public string Area { get; set; }
        public Nullable<int> CircuitBreakerSize { get; set; }
    }
}
