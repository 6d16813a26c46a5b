/*
 * Describes one pipe type by Guid key, with a name, a description and material values: density,
 * specific heat, thermal conductivity and an integer maximum temperature.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class PipeTypeModel
    {

        [Required]
        public Guid PipeTypeID { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String PipeTypeName { get; set; }

        
        /// <summary>
        /// UserDefined and the later Promoted are plain flags here, and the class attaches no
        /// behavior to them.
        /// </summary>
        [Required]
        public Boolean UserDefined { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String Description { get; set; }

        
        [Required]
        public double Density { get; set; }

        
        [Required]
        public double SpecificHeat { get; set; }

        
        [Required]
        public int MaxTemp { get; set; }

        
        [Required]
        public double ThermalConductivity { get; set; }

        
        [Required]
        public DateTime LastModified { get; set; }

        
        [Required]
        public int UnitID { get; set; }

        
        /// <summary>
        /// The display name, parent pipe type and project are optional and stay null when unset.
        /// </summary>
        [MaxLength(200)]
        public String DisplayName { get; set; }

        
        public Guid? ParentPipeTypeID { get; set; }

        
        [Required]
        public Boolean Promoted { get; set; }

        
        public Guid? ProjectID { get; set; }

    }
}
