/*
 * Holds one set of insulation measurements for an insulation type, keyed by Guid and linked
 * through InsulationTypeID, with a nominal size, a thickness, and inner and outer diameters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class InsulationDimensionModel
    {

        [Required]
        public Guid InsulationDimensionID { get; set; }

        
        [Required]
        public Guid InsulationTypeID { get; set; }

        
        [Required]
        public double NominalInsulationSize { get; set; }

        
        [Required]
        public double Thickness { get; set; }

        
        [Required]
        public double ActualInnerDiameter { get; set; }

        
        [Required]
        public double ActualOuterDiameter { get; set; }

    }
}
