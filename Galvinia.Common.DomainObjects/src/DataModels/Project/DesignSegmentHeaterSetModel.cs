namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Results from a Design Heater Set's 
    /// </summary>
    public class DesignSegmentHeaterSetModel
    {
        /// <summary>
        /// Design Segmentation heater set unique identity.
        /// </summary>
        [Required()]
        public Guid DesignSegmentHeaterSetID { get; set; }

        /// <summary>
        /// The design segmentation's identity.
        /// </summary>
        [Required()]
        public Guid DesignSegmentID { get; set; }

        /// <summary>
        /// The parent heater set identity.
        /// </summary>
        [Required()]
        public Guid DesignHeaterSetID { get; set; }
    }
}
