/*
 * Maps one row of a pipe diameter table, pairing a nominal pipe size with its DN value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("StandardPipeDiameter")]
    public class StandardPipeDiameter
    {
        public int StandardPipeDiameterID { get; set; }

        public double NominalPipeSize { get; set; }

        public int DN { get; set; }
    }
}
