/*
 * Report-qualified table that links one combination of standards agency, class, division, zone and
 * group types to a marking description of at most 200 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Report.MIQReportMarkingDescription")]
    public class MIQReportMarkingDescription
    {
        public Guid ID { get; set; }

        /// <summary>
        /// The five type keys are non-nullable ints, so every row must reference one row of each of
        /// the five standards types.
        /// </summary>
        public int AgencyTypeID { get; set; }

        public int ClassTypeID { get; set; }

        public int DivisionTypeID { get; set; }

        public int ZoneTypeID { get; set; }

        public int GroupTypeID { get; set; }

        [Required]
        [StringLength(200)]
        public string MarkingDescription { get; set; }

        public virtual StandardsAgencyType StandardsAgencyType { get; set; }

        public virtual StandardsClassType StandardsClassType { get; set; }

        public virtual StandardsDivisionType StandardsDivisionType { get; set; }

        public virtual StandardsGroupType StandardsGroupType { get; set; }

        public virtual StandardsZoneType StandardsZoneType { get; set; }
    }
}
