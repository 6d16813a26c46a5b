/*
 * Names a heat sink type under the integer key that HeatSinkModel carries as HeatSinkTypeID.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class HeatSinkTypeModel
    {

        [Required]
        public int HeatSinkTypeID { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String HeatSinkTypeName { get; set; }

    }
}
