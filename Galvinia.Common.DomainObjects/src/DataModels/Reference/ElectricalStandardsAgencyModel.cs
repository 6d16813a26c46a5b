/*
 * Describes one electrical standards agency: an area name, a classification type key, and two
 * switches for autoignition temperature and alpha T classes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class ElectricalStandardsAgencyModel
    {

        [Required]
        public int ElectricalStandardsAgencyID { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String AreaName { get; set; }

        
        /// <summary>
        /// Matches the key of ElectricalStandardsClassificationTypeModel by name only; this class
        /// does not enforce the link.
        /// </summary>
        [Required]
        public int ClassificationTypeID { get; set; }

        
        [Required]
        public Boolean AutoignitionTempEnabled { get; set; }

        
        [Required]
        public Boolean UseAlphaTClasses { get; set; }

    }
}
