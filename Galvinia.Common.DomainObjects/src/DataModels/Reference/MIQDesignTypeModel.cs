/*
 * Maps an integer ID to a design type code of at most ten characters and an optional description.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class MIQDesignTypeModel
    {

        [Required]
        public int ID { get; set; }

        
        [Required]
        [MaxLength(10)]
        public String DesignType { get; set; }

        
        [MaxLength(200)]
        public String Description { get; set; }

    }
}
