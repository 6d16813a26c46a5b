/*
 * Pairs an integer ID with a double NominalPipeSize and an int DN value.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class StandardPipeDiameter
    {
        public int StandardPipeDiameterID { get; set; }
        public double NominalPipeSize { get; set; }
        public int DN { get; set; }
    }
}
