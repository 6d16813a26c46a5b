/*
 * Gives one standard size of an insulation type as a nominal size, a thickness, and actual inner
 * and outer diameters. DesignSegment rows reference it. Segment rows reference it through two
 * separate collections, Segments and Segments1, so a segment can point at a dimension from two
 * different fields.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    using System.Collections.Generic;
    
    public partial class InsulationDimension
    {
        public InsulationDimension()
        {
            this.DesignSegments = new HashSet<DesignSegment>();
            this.Segments = new HashSet<Segment>();
            this.Segments1 = new HashSet<Segment>();
        }
    
        public System.Guid InsulationDimensionID { get; set; }
        public System.Guid InsulationTypeID { get; set; }
        public double NominalInsulationSize { get; set; }
        public double Thickness { get; set; }
        public double ActualInnerDiameter { get; set; }
        public double ActualOuterDiameter { get; set; }
    
        public virtual ICollection<DesignSegment> DesignSegments { get; set; }
        public virtual InsulationType InsulationType { get; set; }
        public virtual ICollection<Segment> Segments { get; set; }
        public virtual ICollection<Segment> Segments1 { get; set; }
    }
}
