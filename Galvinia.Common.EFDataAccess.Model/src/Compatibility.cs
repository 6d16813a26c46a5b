/*
 * Maps Compatibility, a row that ties a compatibility type, a cable family and a standards agency
 * to one CompatibilityEntry. The row can optionally be narrowed by a temperature control type and
 * a division-or-zone set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Compatibility")]
    public class Compatibility
    {
        public int CompatibilityID { get; set; }
        public int CompatibilityTypeID { get; set; }
        /// <summary>
        /// Only TemperatureControlTypeID and ElectricalStandardsDivisionOrZoneSetID are nullable,
        /// so only those two links are optional; the other ids are ints that default to 0 when
        /// unset.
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
