/*
 * One compatibility row tying a CableFamily to a CompatibilityEntry under a CompatibilityType and
 * an electrical standards agency. The temperature control type and the division-or-zone set are
 * optional, and IsDefault flags the row as a default choice. The class has no collections, so it
 * only points outward to its six lookups.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;

    public class Compatibility
    {
        public int CompatibilityID { get; set; }
        public int CompatibilityTypeID { get; set; }
        /// <summary>
        /// A null TemperatureControlTypeID or ElectricalStandardsDivisionOrZoneSetID leaves the row
        /// unrestricted on that column only; the other four IDs are required ints.
        /// </summary>
        public Nullable<int> TemperatureControlTypeID { get; set; }
        public int CableFamilyID { get; set; }
        public int CompatibilityEntryID { get; set; }
        public bool IsDefault { get; set; }
        public int ElectricalStandardsAgencyID { get; set; }
        public Nullable<int> ElectricalStandardsDivisionOrZoneSetID { get; set; }
    
        public virtual CableFamily CableFamily { get; set; }
        public virtual CompatibilityEntry CompatibilityEntry { get; set; }
        public virtual CompatibilityType CompatibilityType { get; set; }
        public virtual ElectricalStandardsAgency ElectricalStandardsAgency { get; set; }
        public virtual ElectricalStandardsDivisionOrZoneSet ElectricalStandardsDivisionOrZoneSet { get; set; }
        public virtual TemperatureControlType TemperatureControlType { get; set; }
    }
}
