/*
 * Describes one insulation type: a Guid key, name, description, temperature limits and unit key,
 * plus flags for user definition, standard dimensions and promotion.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class InsulationTypeModel
    {

        [Required]
        public Guid InsulationTypeID { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String InsulationTypeName { get; set; }

        
        [Required]
        public Boolean UserDefined { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String Description { get; set; }

        
        [Required]
        public int MaxTemp { get; set; }

        
        /// <summary>
        /// Only the lower temperature limit is nullable; MaxTemp is always present as an int.
        /// </summary>
        public int? MinTemp { get; set; }

        
        [Required]
        public Boolean UseStandardDimensions { get; set; }

        
        [Required]
        public DateTime LastModified { get; set; }

        
        [Required]
        public int UnitID { get; set; }

        
        [MaxLength(200)]
        public String DisplayName { get; set; }

        
        /// <summary>
        /// The optional parent type and project keys stay null when absent, and DisplayName above
        /// is optional in the same way.
        /// </summary>
        public Guid? ParentInsulationTypeID { get; set; }

        
        [Required]
        public Boolean Promoted { get; set; }

        
        public Guid? ProjectID { get; set; }

    }
}
