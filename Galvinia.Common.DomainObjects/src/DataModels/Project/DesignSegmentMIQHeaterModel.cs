namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Resulting MIQ heater for a design segmentation.
    /// </summary>
    public class DesignSegmentMIQHeaterModel
    {
        /// <summary>
        /// Design Segmentation MIQ Heater's unique identity.
        /// </summary>
        [Required()]
        public Guid DesignSegmentMIQHeaterID { get; set; }

        /// <summary>
        /// Parent MIQ Heater's identity.
        /// </summary>
        [Required()]
        public Guid DesignMIQHeaterID { get; set; }

        /// <summary>
        /// Parent resulted segmentation's identity.
        /// </summary>
        [Required()]
        public Guid DesignSegmentID { get; set; }
    }
}
