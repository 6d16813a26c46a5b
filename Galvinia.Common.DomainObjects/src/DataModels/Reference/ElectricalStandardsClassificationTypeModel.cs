/*
 * Holds one classification type with a name and a separate label text, each required and limited
 * to 100 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class ElectricalStandardsClassificationTypeModel
    {

        [Required]
        public int ElectricalStandardsClassificationTypeID { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String ClassificationTypeName { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String ClassificationTypeLabelText { get; set; }

    }
}
