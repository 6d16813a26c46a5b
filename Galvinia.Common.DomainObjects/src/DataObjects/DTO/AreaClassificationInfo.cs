/*
 * Holds an area's classification names together with the numeric agency, classification type,
 * class and division-or-zone IDs, as a plain data holder with no behavior.
 */
using System;
namespace Galvinia.Common.DomainObjects.DataObjects.DTO
{
    public class AreaClassificationInfo
    {
        public String AreaName { get; set; }
        public String ClassName { get; set; }
        public String DivisionOrZoneName { get; set; }
        public String ClassificationTypeName { get; set; }
        public Int32 ElectricalStandardsAgencyID { get; set; }
        public Int32 ClassificationTypeID { get; set; }
        public Int32 ElectricalStandardsClassID { get; set; }
        /// <summary>
        /// Nullable, unlike the other IDs, so an area can have no division or zone.
        /// </summary>
        public Int32? ElectricalStandardsDivisionOrZoneID { get; set; }

        public AreaClassificationInfo()
        {

        }
    }
}
