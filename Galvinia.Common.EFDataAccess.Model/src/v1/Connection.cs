/*
 * One connection within a circuit. It holds heater-set, cable-family, installation and temperature
 * settings, and its Segments collection holds the segment rows. Required links are CircuitID,
 * InstallationMethodID and ChemicalExposureID. Design, MIQ specification and component records
 * hang off it as single references.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{

    using System;
    using System.Collections.Generic;

    public class Connection
    {
        /// <summary>
        /// Only Segments is created here; every single navigation starts as null.
        /// </summary>
        public Connection()
        {
            this.Segments = new HashSet<Segment>();
        }
    
        public System.Guid ConnectionID { get; set; }
        public System.Guid CircuitID { get; set; }
        public string ConnectionName { get; set; }
        public bool UserSpecifiedTraceRatio { get; set; }
        /// <summary>
        /// NumberOfHeaterSets and TraceRatioPerHeaterSet are nullable, while
        /// UserSpecifiedTraceRatio is a plain bool that is false by default.
        /// </summary>
        public Nullable<int> NumberOfHeaterSets { get; set; }
        public Nullable<int> TraceRatioPerHeaterSet { get; set; }
        public bool IsParallelHeater { get; set; }
        /// <summary>
        /// CableFamilyID is optional, and IsCableFamilyUserSelected is stored next to it as a
        /// separate flag.
        /// </summary>
        public Nullable<int> CableFamilyID { get; set; }
        public bool IsCableFamilyUserSelected { get; set; }
        public bool UseSameHeaterForAllSegments { get; set; }
        public int ConnectionOrder { get; set; }
        public int InstallationMethodID { get; set; }
        public int MaxExposureTemp { get; set; }
        public int MaxProductTemp { get; set; }
        public bool ForceTESHColdLeads { get; set; }
        public Nullable<int> MaxIntermittentExposure { get; set; }
        public Nullable<bool> IsChannelAboveCenterline { get; set; }
        /// <summary>
        /// Min and max ambient temperatures are required ints, while start-up ambient temperature
        /// and wind may be null.
        /// </summary>
        public int MinAmbientTemp { get; set; }
        public int MaxAmbientTemp { get; set; }
        public Nullable<int> StartUpAmbientTemp { get; set; }
        public Nullable<int> Wind { get; set; }
        public int ChemicalExposureID { get; set; }
    
        public virtual CableFamily CableFamily { get; set; }
        public virtual InstallationMethod InstallationMethod { get; set; }
        public virtual ConnectionMIQSpecification ConnectionMIQSpecification { get; set; }
        public virtual DesignConnection DesignConnection { get; set; }
        public virtual ICollection<Segment> Segments { get; set; }
        public virtual DefaultMIQSpecification DefaultMIQSpecification { get; set; }
        public virtual Circuit Circuit { get; set; }
        public virtual ChemicalExposure ChemicalExposure { get; set; }
        /// <summary>
        /// ConnectionComponent and DefaultComponent are single references, so a connection holds at
        /// most one of each through these properties.
        /// </summary>
        public virtual ConnectionComponent ConnectionComponent { get; set; }
        public virtual DefaultComponent DefaultComponent { get; set; }
    }
}
