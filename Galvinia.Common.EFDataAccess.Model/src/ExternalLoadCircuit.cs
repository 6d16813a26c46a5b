/*
 * Entity for one external load circuit in a project, mapped to the ExternalLoadCircuit table,
 * holding tags, drawing references, temperatures and electrical ratings, almost all of them
 * optional. Each circuit belongs to one project through the non-nullable ProjectID. It may link to
 * a standards class, a division or zone, a group and a TClass through nullable ids, and it has
 * breaker links, bill of materials entries and at most one owner record. The constructor starts
 * both collections empty, so children can be added to a new circuit directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ExternalLoadCircuit")]
    public partial class ExternalLoadCircuit
    {
        public ExternalLoadCircuit()
        {
            BillOfMaterialsExternalLoadEntries = new HashSet<BillOfMaterialsExternalLoadEntry>();
            ExternalLoadCircuitBreakers = new HashSet<ExternalLoadCircuitBreaker>();
        }

        public Guid ExternalLoadCircuitID { get; set; }

        public Guid ProjectID { get; set; }

        /// <summary>
        /// Each of these text fields is optional, may be null, and is limited to 50 characters by
        /// StringLength.
        /// </summary>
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

        /// <summary>
        /// Nullable numbers: null means no value was stored, which differs from 0, so code must
        /// handle the missing case before doing arithmetic.
        /// </summary>
        public int? MaintenanceTemp { get; set; }

        public int? MinAmbientTemp { get; set; }

        public int? DesignExposureTemp { get; set; }

        public double? InsulationThickness { get; set; }

        public double? TotalHeaterLength { get; set; }

        public double? OperatingAmps { get; set; }

        public double? MaxAmps { get; set; }

        public double? OperatingWatts { get; set; }

        public double? MaxWatts { get; set; }

        public double? Volts { get; set; }

        public int? AutoignitionTemp { get; set; }

        public double? OverVoltage { get; set; }

        public int? MaxAmbientTemp { get; set; }

        public int? HiLimitSetPoint { get; set; }

        public int? TClassID { get; set; }

        /// <summary>
        /// Name is the only required text field on the circuit; null, empty or whitespace-only
        /// names fail validation, and the limit is 50 characters.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        public int EntityOrder { get; set; }

        public DateTime LastModified { get; set; }

        public bool IsProjectDefault { get; set; }

        /// <summary>
        /// Each of these nullable ids matches the key name of the related standards entity and
        /// pairs with a navigation property below, so each link is optional and can be set
        /// independently of the others.
        /// </summary>
        public int? ElectricalStandardsClassID { get; set; }

        public int? ElectricalStandardsDivisionOrZoneID { get; set; }

        public int? ElectricalStandardsGroupID { get; set; }

        [StringLength(50)]
        public string DrawingNumber { get; set; }

        /// <summary>
        /// Shorter limit than the other text fields: a revision longer than 10 characters fails
        /// validation.
        /// </summary>
        [StringLength(10)]
        public string DrawingRevision { get; set; }

        public int? DrawingSheet { get; set; }

        public int? DrawingSheets { get; set; }

        [StringLength(50)]
        public string Module { get; set; }

        [StringLength(50)]
        public string WorkPackage { get; set; }

        [StringLength(50)]
        public string Area { get; set; }

        public int? CircuitBreakerSize { get; set; }

        public virtual ICollection<BillOfMaterialsExternalLoadEntry> BillOfMaterialsExternalLoadEntries { get; set; }

        public virtual ElectricalStandardsClass ElectricalStandardsClass { get; set; }

        public virtual ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone { get; set; }

        public virtual ElectricalStandardsGroup ElectricalStandardsGroup { get; set; }

        public virtual Project Project { get; set; }

        public virtual TClass TClass { get; set; }

        public virtual ICollection<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; }

        /// <summary>
        /// A single reference, not a collection: the owner entity is keyed by this circuit's id, so
        /// a circuit has at most one owner row.
        /// </summary>
        public virtual ExternalLoadCircuitOwner ExternalLoadCircuitOwner { get; set; }
    }
}
