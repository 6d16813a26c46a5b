/*
 * Describes a load circuit recorded for a project through tags, drawing references, temperatures,
 * electrical ratings and hazardous-area classification IDs. Apart from its own ID, only ProjectID,
 * EntityOrder, LastModified and IsProjectDefault are non-nullable value types. Every other scalar
 * is a string or a Nullable, so a row can be stored with most values missing. Breakers attach
 * through ExternalLoadCircuitBreaker join rows, and bill-of-materials entries through their own
 * collection. A single ExternalLoadCircuitOwner reference, not a collection, links the circuit to
 * a user.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    using System.Collections.Generic;
    
    public partial class ExternalLoadCircuit
    {
        /// <summary>
        /// Starts both collections empty, so breakers and bill-of-materials entries can be added to
        /// a new circuit without a null check.
        /// </summary>
        public ExternalLoadCircuit()
        {
            this.BillOfMaterialsExternalLoadEntries = new HashSet<BillOfMaterialsExternalLoadEntry>();
            this.ExternalLoadCircuitBreakers = new HashSet<ExternalLoadCircuitBreaker>();
        }
    
        public System.Guid ExternalLoadCircuitID { get; set; }
        public System.Guid ProjectID { get; set; }
        public string PipeIDNumber { get; set; }
        public string ProjectHeaterNumber { get; set; }
        public string PowerBoxTag { get; set; }
        public string RTDTag { get; set; }
        public string TeeSpliceTag { get; set; }
        public string InlineSpliceTag { get; set; }
        public string CustomerReferenceDrawing { get; set; }
        public string GalviniaISODrawing { get; set; }
        public string PIDNumber { get; set; }
        public string InsulationType { get; set; }
        public string ProductDescription { get; set; }
        /// <summary>
        /// Temperatures are nullable ints and ratings are nullable doubles. Null means no value was
        /// set, which is distinct from zero, and reading .Value on a null one throws
        /// InvalidOperationException.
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
        /// <summary>
        /// Pairs with the TClass reference below; null leaves the circuit without one.
        /// </summary>
        public Nullable<int> TClassID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// EntityOrder is a plain int, so it is 0 on a new instance until it is set.
        /// </summary>
        public int EntityOrder { get; set; }
        /// <summary>
        /// DateTime is a value type, so this starts at DateTime.MinValue on a new instance until it
        /// is assigned.
        /// </summary>
        public System.DateTime LastModified { get; set; }
        public bool IsProjectDefault { get; set; }
        /// <summary>
        /// The class, division or zone, and group IDs are each nullable and each paired with its
        /// own reference below, so any of the three can be left unset on its own.
        /// </summary>
        public Nullable<int> ElectricalStandardsClassID { get; set; }
        public Nullable<int> ElectricalStandardsDivisionOrZoneID { get; set; }
        public Nullable<int> ElectricalStandardsGroupID { get; set; }
        public string DrawingNumber { get; set; }
        public string DrawingRevision { get; set; }
        public Nullable<int> DrawingSheet { get; set; }
        public Nullable<int> DrawingSheets { get; set; }
        public string Module { get; set; }
        public string WorkPackage { get; set; }
        public string Area { get; set; }
        public Nullable<int> CircuitBreakerSize { get; set; }
    
        public virtual ICollection<BillOfMaterialsExternalLoadEntry> BillOfMaterialsExternalLoadEntries { get; set; }
        public virtual ElectricalStandardsClass ElectricalStandardsClass { get; set; }
        public virtual ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone { get; set; }
        public virtual ElectricalStandardsGroup ElectricalStandardsGroup { get; set; }
        public virtual Project Project { get; set; }
        public virtual TClass TClass { get; set; }
        /// <summary>
        /// A single reference, so navigation from here reaches at most one owner row, which carries
        /// this circuit's ID in its own ExternalLoadCircuitID.
        /// </summary>
        public virtual ExternalLoadCircuitOwner ExternalLoadCircuitOwner { get; set; }
        public virtual ICollection<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; }
    }
}
