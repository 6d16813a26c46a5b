using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a series cable category.
    /// </summary>
    public class STATICDATA_SeriesCableCategoryModel
    {
        /// <summary>
        /// Array position.
        /// </summary>
        [Required]
        public Int32 ArrayPosition { get; set; }

        /// <summary>
        /// Cable number start.
        /// </summary>
        [Required]
        public Int32 cable_num_start { get; set; }

        /// <summary>
        /// Cable number end.
        /// </summary>
        [Required]
        public Int32 cable_num_end { get; set; }

        /// <summary>
        /// Actual channel height.
        /// </summary>
        [Required]
        public Double actual_channel_height { get; set; }

        /// <summary>
        /// Spiral channel height.
        /// </summary>
        [Required]
        public Double spiral_channel_height { get; set; }

        /// <summary>
        /// Hazardous temperature limit.
        /// </summary>
        [Required]
        public Double hazardous_temp_limit { get; set; }

        /// <summary>
        /// Cable cover.
        /// </summary>
        [Required]
        public Int32 cable_cover { get; set; }

        /// <summary>
        /// Maximum conductor temperature.
        /// </summary>
        [Required]
        public Double max_conductor_temp { get; set; }

        /// <summary>
        /// Maximum sheath temperature.
        /// </summary>
        [Required]
        public Double max_sheath_temp { get; set; }

        /// <summary>
        /// Operating amps limit.
        /// </summary>
        [Required]
        public Double op_amps_limit { get; set; }

        /// <summary>
        /// Startup amps limit.
        /// </summary>
        [Required]
        public Double startup_amps_limit { get; set; }
    }
}
