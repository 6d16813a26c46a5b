/*
 * Entity for one dimension of an insulation type, mapped to the InsulationDimension table: a
 * nominal size, thickness and actual inner and outer diameters, all non-nullable doubles. It
 * belongs to a type through the required InsulationTypeID and is referenced by design segments and
 * segments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("InsulationDimension")]
    public partial class InsulationDimension
    {
        public InsulationDimension()
        {
            DesignSegments = new HashSet<DesignSegment>();
            Segments = new HashSet<Segment>();
            Segments1 = new HashSet<Segment>();
        }

        public Guid InsulationDimensionID { get; set; }

        public Guid InsulationTypeID { get; set; }

        public double NominalInsulationSize { get; set; }

        public double Thickness { get; set; }

        public double ActualInnerDiameter { get; set; }

        public double ActualOuterDiameter { get; set; }

        public virtual ICollection<DesignSegment> DesignSegments { get; set; }

        public virtual InsulationType InsulationType { get; set; }

        /// <summary>
        /// There are two separate Segment collections because Segment refers to this entity through
        /// two distinct relationships, each collection following one of them.
        /// </summary>
        public virtual ICollection<Segment> Segments { get; set; }

        public virtual ICollection<Segment> Segments1 { get; set; }
    }
}
