/*
 * Holds one group entry with a Guid ID, required group and agency type numbers, and optional
 * group, class and zone numbers, where null means no value was given.
 */
using System;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class StandardsGroupClassZone
    {
        public System.Guid ID { get; set; }
        public string Group { get; set; }
        public int GroupTypeID { get; set; }
        public Nullable<int> ElectricalStandardsGroupID { get; set; }
        public string Description { get; set; }
        public int AgencyTypeID { get; set; }
        public Nullable<int> ClassTypeID { get; set; }
        public Nullable<int> ZoneTypeID { get; set; }
    }
}
