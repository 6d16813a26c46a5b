/*
 * Holds one record of heights, temperature limits and current limits that applies to a span of
 * cable numbers, from cable_num_start to cable_num_end, plus an array position; the class only
 * stores values and checks none of them.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class STATICDATA_SeriesCableCategory
    {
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
