namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Designed segmentation's report format argument.
    /// </summary>
    public class DesignSegmentFormatArgumentModel
    {
        /// <summary>
        /// Design segmentation's format argument unique identity.
        /// </summary>
        [Required()]
        public Guid DesignSegmentFormatArgumentID { get; set; }

        /// <summary>
        /// Resulted segmentation's identity.
        /// </summary>
        [Required()]
        public Guid DesignSegmentID { get; set; }

        /// <summary>
        /// The position ordering of the format argument.
        /// </summary>
        [Required()]
        public int FormatPosition { get; set; }

        /// <summary>
        /// The actual format argument.
        /// </summary>
        [Required()]
        [MaxLength(50)]
        public string FormatArgument { get; set; }
    }
}
