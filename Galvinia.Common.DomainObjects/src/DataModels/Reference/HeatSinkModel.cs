/*
 * Describes one heat sink by Guid key, with names, a type key, a cable calculation key and a unit
 * key, plus flags for user definition, notched support and promotion.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class HeatSinkModel
    {

        [Required]
        public Guid HeatSinkID { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String HeatSinkName { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String Description { get; set; }

        
        [Required]
        public Boolean UserDefined { get; set; }

        
        [Required]
        public int HeatSinkTypeID { get; set; }

        
        [Required]
        public int HeatSinkCableCalculationID { get; set; }

        
        [Required]
        public Boolean IsNotchedSupport { get; set; }

        
        [Required]
        public DateTime LastModified { get; set; }

        
        [Required]
        public int UnitID { get; set; }

        
        /// <summary>
        /// Unlike Description, these two texts are optional and may stay null.
        /// </summary>
        [MaxLength(29)]
        public String DescriptionShort { get; set; }

        
        [MaxLength(200)]
        public String DisplayName { get; set; }

        
        /// <summary>
        /// These are optional links to a parent heat sink and to a project, and each is null when
        /// absent.
        /// </summary>
        public Guid? ParentHeatSinkID { get; set; }

        
        [Required]
        public Boolean Promoted { get; set; }

        
        public Guid? ProjectID { get; set; }

    }
}
