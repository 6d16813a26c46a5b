/*
 * Holds one cold lead size as an integer with an IsDefault flag; nothing here limits how many rows
 * set that flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class MIQColdLeadSizeModel
    {

        [Required]
        public int MIQColdLeadSizeID { get; set; }

        
        [Required]
        public int Size { get; set; }

        
        [Required]
        public Boolean IsDefault { get; set; }

    }
}
