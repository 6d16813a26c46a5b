/*
 * Holds one fitting size tied to a unit type through UnitTypeID, with the size kept as text of at
 * most 50 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class MIQFittingSizeModel
    {

        [Required]
        public int ID { get; set; }

        
        [Required]
        public int UnitTypeID { get; set; }

        
        [Required]
        [MaxLength(50)]
        public String Size { get; set; }

        
        [MaxLength(200)]
        public String Description { get; set; }

    }
}
