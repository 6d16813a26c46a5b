using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    /// <summary>
    /// Weather barrier type applied to segments.
    /// </summary>
    [Table("WeatherBarrier")]
    public class WeatherBarrier
    {
        public WeatherBarrier()
        {
            Segments = new HashSet<Segment>();
        }

        public int WeatherBarrierID { get; set; }

        [Required]
        [StringLength(100)]
        public string WeatherBarrierName { get; set; }

        /// <summary>
        /// Surface emissivity, a ratio normally between 0 and 1.
        /// </summary>
        public double Emissivity { get; set; }

        public virtual ICollection<Segment> Segments { get; set; }
    }
}
