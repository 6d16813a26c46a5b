/*
 * Maps one row of the Connection table: the heat-tracing settings for a single connection within a
 * circuit. These settings cover temperatures, installation choices and the connection's position
 * among its circuit's connections. Scalar ID properties hold the foreign-key values, and the
 * virtual properties let Entity Framework load the linked circuit, cable family, component
 * choices, design result, defaults and segments. The constructor sets Segments to an empty set, so
 * segments can be added to a new instance before it is saved.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Connection")]
    public class Connection
    {
        public Connection()
        {
            Segments = new HashSet<Segment>();
        }

        public Guid ConnectionID { get; set; }

        public Guid CircuitID { get; set; }

        [Required]
        [StringLength(50)]
        public string ConnectionName { get; set; }

        public bool UserSpecifiedTraceRatio { get; set; }

        /// <summary>
        /// Nullable, so a connection can be stored with no heater-set count or trace ratio. The
        /// non-nullable int columns must always hold a value.
        /// </summary>
        public int? NumberOfHeaterSets { get; set; }

        public int? TraceRatioPerHeaterSet { get; set; }

        public bool IsParallelHeater { get; set; }

        /// <summary>
        /// Nullable ID, so by Entity Framework convention the CableFamily link is optional.
        /// InstallationMethodID and ChemicalExposureID, by contrast, are plain ints and always
        /// point at a row.
        /// </summary>
        public int? CableFamilyID { get; set; }

        public bool IsCableFamilyUserSelected { get; set; }

        public bool UseSameHeaterForAllSegments { get; set; }

        public int ConnectionOrder { get; set; }

        public int InstallationMethodID { get; set; }

        public int MaxExposureTemp { get; set; }

        public int MaxProductTemp { get; set; }

        public bool ForceTESHColdLeads { get; set; }

        public int? MaxIntermittentExposure { get; set; }

        public bool? IsChannelAboveCenterline { get; set; }

        public int MinAmbientTemp { get; set; }

        public int MaxAmbientTemp { get; set; }

        public int? StartUpAmbientTemp { get; set; }

        public int? Wind { get; set; }

        public int ChemicalExposureID { get; set; }

        public virtual CableFamily CableFamily { get; set; }

        public virtual ChemicalExposure ChemicalExposure { get; set; }

        public virtual Circuit Circuit { get; set; }

        public virtual InstallationMethod InstallationMethod { get; set; }

        public virtual ConnectionComponent ConnectionComponent { get; set; }

        public virtual ConnectionMIQSpecification ConnectionMIQSpecification { get; set; }

        public virtual DesignConnection DesignConnection { get; set; }

        public virtual ICollection<Segment> Segments { get; set; }

        public virtual ConnectionDefaultComponent ConnectionDefaultComponent { get; set; }

        public virtual DefaultMIQSpecification DefaultMIQSpecification { get; set; }
    }
}
