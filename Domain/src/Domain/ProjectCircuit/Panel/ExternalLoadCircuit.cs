/*
 * Maps one row of the ExternalLoadCircuit table for Entity Framework. Each row is a named load
 * record under a project, holding text tags, temperatures, electrical ratings and drawing
 * references. It links to breakers through ExternalLoadCircuitBreaker join rows. PanelContext
 * makes the Project link required and turns off cascade delete on it and on the breaker rows, so a
 * project or circuit with such rows still attached cannot be deleted until they are removed. With
 * lazy loading off in that context, Project and ExternalLoadCircuitBreakers stay unloaded unless
 * the query includes them.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("ExternalLoadCircuit")]
    public class ExternalLoadCircuit
    {
        public ExternalLoadCircuit()
        {
            // Starting with an empty set lets a newly built circuit take breaker links without a
            // null check, and a HashSet ignores a second add of the same join object.
            ExternalLoadCircuitBreakers = new HashSet<ExternalLoadCircuitBreaker>();
        }
    
        public System.Guid ExternalLoadCircuitID { get; set; }
        /// <summary>
        /// Foreign key to Project, found by naming convention; the relationship is required, so it
        /// must name an existing project.
        /// </summary>
        public System.Guid ProjectID { get; set; }
        [StringLength(50)]
        public string PipeIDNumber { get; set; }
        [StringLength(50)]
        public string ProjectHeaterNumber { get; set; }
        [StringLength(50)]
        public string PowerBoxTag { get; set; }
        [StringLength(50)]
        public string RTDTag { get; set; }
        [StringLength(50)]
        public string TeeSpliceTag { get; set; }
        [StringLength(50)]
        public string InlineSpliceTag { get; set; }
        [StringLength(50)]
        public string CustomerReferenceDrawing { get; set; }
        [StringLength(50)]
        public string GalviniaISODrawing { get; set; }
        [StringLength(50)]
        public string PIDNumber { get; set; }
        [StringLength(50)]
        public string InsulationType { get; set; }
        [StringLength(50)]
        public string ProductDescription { get; set; }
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
        /// This is the only text column marked [Required], so saving with a null Name fails
        /// validation; the other strings here may be null, up to the length each attribute gives.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        public int EntityOrder { get; set; }
        public System.DateTime LastModified { get; set; }
        public bool IsProjectDefault { get; set; }
        public Nullable<int> ElectricalStandardsClassID { get; set; }
        public Nullable<int> ElectricalStandardsDivisionOrZoneID { get; set; }
        public Nullable<int> ElectricalStandardsGroupID { get; set; }
        [StringLength(50)]
        public string DrawingNumber { get; set; }
        [StringLength(10)]
        public string DrawingRevision { get; set; }
        public Nullable<int> DrawingSheet { get; set; }
        public Nullable<int> DrawingSheets { get; set; }
        [StringLength(50)]
        public string Module { get; set; }
        [StringLength(50)]
        public string WorkPackage { get; set; }
        [StringLength(50)]
        public string Area { get; set; }
        public Nullable<int> CircuitBreakerSize { get; set; }
    
        public virtual Project Project { get; set; }
        public virtual ICollection<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; }
    }
}
