namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Resulting data break-down of the Design Heater Set.
    /// </summary>
    public class DesignHeaterSetModel
    {
        /// <summary>
        /// Heater set's unique identity.
        /// </summary>
        [Required()]
        public Guid DesignHeaterSetID { get; set; }

        /// <summary>
        /// The parent Design Segment's connection identity.
        /// </summary>
        [Required()]
        public Guid DesignConnectionID { get; set; }

        /// <summary>
        /// The unique name of the heater set.
        /// </summary>
        [MaxLength(50)]
        public string HeaterSetName { get; set; }

        /// <summary>
        /// Heater set's length value.
        /// </summary>
        [Required()]
        public double Length { get; set; }
        
        /// <summary>
        /// Heater set's calculated wattage value.
        /// </summary>
        [Required()]
        public double OperatingWatts { get; set; }
        
        /// <summary>
        /// Heater set's consumption of the current.
        /// </summary>
        [Required()]
        public double OperatingCurrent { get; set; }

        /// <summary>
        /// Maximum current a heater set consumes.
        /// </summary>
        [Required()]
        public double MaximumCurrent { get; set; }

        /// <summary>
        /// Calculated current beginning-of-line value 
        /// </summary>
        public double? CurrentBOW { get; set; }

        /// <summary>
        /// Calculated current tail-of-line.
        /// </summary>
        public double? CurrentTOW { get; set; }
    }
}
