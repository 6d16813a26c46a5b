/*
 * Holds one electrical standards group, linked to its class by ElectricalStandardsClassID and
 * named by a required string of at most 100 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class ElectricalStandardsGroupModel
    {

        [Required]
        public int ElectricalStandardsGroupID { get; set; }

        
        [Required]
        public int ElectricalStandardsClassID { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String GroupName { get; set; }

    }
}
