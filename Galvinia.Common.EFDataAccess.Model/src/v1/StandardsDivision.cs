/*
 * Stores one division entry with a Guid ID, required division and agency type numbers, and an
 * optional electrical standards division or zone number.
 */
using System;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class StandardsDivision
    {
        public System.Guid ID { get; set; }
        public string Division { get; set; }
        public int DivisionTypeID { get; set; }
        public Nullable<int> ElectricalStandardsDivisionOrZoneID { get; set; }
        public string Description { get; set; }
        public int AgencyTypeID { get; set; }
    }
}
