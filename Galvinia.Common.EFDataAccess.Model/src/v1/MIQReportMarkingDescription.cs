/*
 * Maps one combination of standards agency, class, division, zone and group to a marking
 * description string, under a Guid ID; each of the five is an integer key with its navigation
 * property.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class MIQReportMarkingDescription
    {
        public System.Guid ID { get; set; }
        public int AgencyTypeID { get; set; }
        public int ClassTypeID { get; set; }
        public int DivisionTypeID { get; set; }
        public int ZoneTypeID { get; set; }
        public int GroupTypeID { get; set; }
        /// <summary>
        /// The text used for the combination of the five keys above.
        /// </summary>
        public string MarkingDescription { get; set; }
    
        public virtual StandardsAgencyType StandardsAgencyType { get; set; }
        public virtual StandardsClassType StandardsClassType { get; set; }
        public virtual StandardsDivisionType StandardsDivisionType { get; set; }
        public virtual StandardsGroupType StandardsGroupType { get; set; }
        public virtual StandardsZoneType StandardsZoneType { get; set; }
    }
}
