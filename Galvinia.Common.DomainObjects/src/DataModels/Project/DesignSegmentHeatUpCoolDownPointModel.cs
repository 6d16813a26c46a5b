namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Heat Up / Cool Down chart information of a designed segmentation model object.
    /// </summary>
    public class DesignSegmentHeatUpCoolDownPointModel
    {
        /// <summary>
        /// Unique identification.
        /// </summary>
        [Required()]
        public Guid DesignSegmentHeatUpCoolDownPointID { get; set; }

        /// <summary>
        /// Design segmentation identification.
        /// </summary>
        [Required()]
        public Guid DesignSegmentID { get; set; }

        /// <summary>
        /// Represents temperature.
        /// </summary>
        [Required()]
        public double Temperature { get; set; }

        /// <summary>
        /// Times in minutes.
        /// Initial time is always 0. Dependent variable is temperature.
        /// </summary>
        [Required()]
        public double Time { get; set; }

        /// <summary>
        /// Checks if it's a phase change point.
        /// </summary>
        [Required()]
        public bool IsPhaseChangePoint { get; set; }
    }

}
