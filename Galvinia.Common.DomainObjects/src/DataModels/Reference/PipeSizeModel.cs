/*
 * Holds one pipe size for a pipe type, linked by PipeTypeID, giving its nominal diameter and its
 * actual inner and outer diameters as doubles.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class PipeSizeModel
    {

        [Required]
        public Guid PipeSizeID { get; set; }

        
        [Required]
        public Guid PipeTypeID { get; set; }

        
        [Required]
        public double NominalDiameter { get; set; }

        
        [Required]
        public double ActualInnerDiameter { get; set; }

        
        [Required]
        public double ActualOuterDiameter { get; set; }

    }
}
