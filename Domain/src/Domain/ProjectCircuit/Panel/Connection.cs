/*
 * Settings for one connection inside a circuit, linked by CircuitID. They cover heater-set layout,
 * cable family choice, installation method, and the exposure, product and ambient temperature
 * limits. Its segments sit in Segments. DesignConnection holds the design results that share its
 * ConnectionID.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System;
    using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

    using System.ComponentModel.DataAnnotations;

    [Table("Connection")]
    public class Connection
    {
        /// <summary>
        /// Segments starts empty, so a new connection can take segments before it is saved.
        /// </summary>
        public Connection()
        {
            this.Segments = new HashSet<Segment>();
        }

        public System.Guid ConnectionID { get; set; }
        public System.Guid CircuitID { get; set; }

        [Required]
        [StringLength(50)]
        public string ConnectionName { get; set; }

        public bool UserSpecifiedTraceRatio { get; set; }
        public Nullable<int> NumberOfHeaterSets { get; set; }
        public Nullable<int> TraceRatioPerHeaterSet { get; set; }
        public bool IsParallelHeater { get; set; }
        /// <summary>
        /// CableFamilyID may be null, and IsCableFamilyUserSelected is stored separately; this
        /// class does not keep the flag and the ID in step.
        /// </summary>
        public Nullable<int> CableFamilyID { get; set; }
        public bool IsCableFamilyUserSelected { get; set; }
        public bool UseSameHeaterForAllSegments { get; set; }
        /// <summary>
        /// ConnectionOrder is a plain integer; nothing here keeps it unique within a circuit.
        /// </summary>
        public int ConnectionOrder { get; set; }
        public int InstallationMethodID { get; set; }
        public int MaxExposureTemp { get; set; }
        public int MaxProductTemp { get; set; }
        public bool ForceTESHColdLeads { get; set; }
        public Nullable<int> MaxIntermittentExposure { get; set; }
        public Nullable<bool> IsChannelAboveCenterline { get; set; }
        /// <summary>
        /// Minimum and maximum ambient temperatures are required integers. Start-up ambient and
        /// wind are optional and null when not given.
        /// </summary>
        public int MinAmbientTemp { get; set; }
        public int MaxAmbientTemp { get; set; }
        public Nullable<int> StartUpAmbientTemp { get; set; }
        public Nullable<int> Wind { get; set; }
        public int ChemicalExposureID { get; set; }

        public virtual CableFamily CableFamily { get; set; }
        public virtual Circuit Circuit { get; set; }
        public virtual DesignConnection DesignConnection { get; set; }
        public virtual ICollection<Segment> Segments { get; set; }
    }
}
