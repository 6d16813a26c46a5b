/*
 * Maps one row of a static cable category table whose key is supplied by the application rather
 * than generated.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    /// <summary>
    /// There is no Table attribute, so the table name comes from the context's naming conventions.
    /// </summary>
    public class STATICDATA_SeriesCableCategory
    {
        /// <summary>
        /// The Key attribute is needed because ArrayPosition matches no ID naming convention, and
        /// the None option means the application must set every value.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ArrayPosition { get; set; }

        public int cable_num_start { get; set; }

        public int cable_num_end { get; set; }

        public double actual_channel_height { get; set; }

        public double spiral_channel_height { get; set; }

        public double hazardous_temp_limit { get; set; }

        public int cable_cover { get; set; }

        public double max_conductor_temp { get; set; }

        public double max_sheath_temp { get; set; }

        public double op_amps_limit { get; set; }

        public double startup_amps_limit { get; set; }
    }
}
