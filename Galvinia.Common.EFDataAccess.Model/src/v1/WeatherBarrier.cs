/*
 * Names one weather barrier with an ID and a double emissivity, and holds its related segments in
 * a set that starts as an empty HashSet.
 */
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class WeatherBarrier
    {
        public WeatherBarrier()
        {
            this.Segments = new HashSet<Segment>();
        }

        public int WeatherBarrierID { get; set; }
        public string WeatherBarrierName { get; set; }
        public double Emissivity { get; set; }
    
        public virtual ICollection<Segment> Segments { get; set; }
    }
}
