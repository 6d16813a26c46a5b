/*
 * One step of a circuit's route. Sequence orders the steps, and each step names a segment, an int
 * kind code, a length and an unbounded description, with no navigation properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("RoutePath")]
    public partial class RoutePath
    {
        public Guid RoutePathID { get; set; }

        public Guid CircuitID { get; set; }

        public int Sequence { get; set; }

        public Guid SegmentID { get; set; }

        public int Kind { get; set; }

        public double Length { get; set; }

        public string Description { get; set; }
    }
}
