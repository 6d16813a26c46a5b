/*
 * Maps one combination of agency, class, division, zone and group keys to a marking description of
 * at most 200 characters, keyed by Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class MIQReportMarkingDescriptionModel
    {

        [Required]
        public Guid ID { get; set; }

        
        /// <summary>
        /// All five keys are required ints, so a row always carries a value for each of them, zero
        /// included.
        /// </summary>
        [Required]
        public int AgencyTypeID { get; set; }

        
        [Required]
        public int ClassTypeID { get; set; }

        
        [Required]
        public int DivisionTypeID { get; set; }

        
        [Required]
        public int ZoneTypeID { get; set; }

        
        [Required]
        public int GroupTypeID { get; set; }

        
        [Required]
        [MaxLength(200)]
        public String MarkingDescription { get; set; }

    }
}
