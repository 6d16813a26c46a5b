using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a process fluid.
    /// </summary>
    public class ProcessFluidModel
    {
        /// <summary>
        /// Unique identifier.
        /// </summary>
        [Required]
        public Guid ProcessFluidID { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        [Required, MaxLength(100)]
        public String ProcessFluidName { get; set; }

        /// <summary>
        /// Description.
        /// </summary>
        [MaxLength(100)]
        public String Description { get; set; }

        /// <summary>
        /// Melting point temperature.
        /// </summary>
        public Double? MeltingPoint { get; set; }

        /// <summary>
        /// Density.
        /// </summary>
        [Required]
        public Double Density { get; set; }

        /// <summary>
        /// Specific heat.
        /// </summary>
        [Required]
        public Double SpecificHeat { get; set; }

        /// <summary>
        /// Heat of fusion.
        /// </summary>
        public Double? HeatOfFusion { get; set; }

        /// <summary>
        /// Heat of vaporization.
        /// </summary>
        public Double? HeatOfVaporization { get; set; }

        /// <summary>
        /// Boiling point temperature.
        /// </summary>
        public Double? BoilingPoint { get; set; }

        /// <summary>
        /// Maximum temperature.
        /// </summary>
        public Double? MaxTemp { get; set; }

        /// <summary>
        /// Indicates if user defined.
        /// </summary>
        [Required]
        public Boolean UserDefined { get; set; }

        /// <summary>
        /// Date last modified.
        /// </summary>
        [Required]
        public DateTime LastModified { get; set; }

        /// <summary>
        /// Unit identifier.
        /// </summary>
        [Required]
        public Int32 UnitID { get; set; }

        /// <summary>
        /// Display name.
        /// </summary>
        [MaxLength(200)]
        public String DisplayName { get; set; }
   
        /// <summary>
        /// The URL identifier of the parent.
        /// </summary>
        public Guid? ParentProcessFluidID { get; set; }

        /// <summary>
        /// Returns a value indicating if this record has been promoted from the client.
        /// </summary>
        [Required]
        public Boolean Promoted { get; set; }

        /// <summary>
        /// The URL identifier of the opening project.
        /// </summary>
        public Guid? ProjectID { get; set; }
    }
}
