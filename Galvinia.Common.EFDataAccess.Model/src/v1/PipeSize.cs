/*
 * Holds one size of a pipe type, given as nominal, inner and outer diameters, and lists the
 * segments that use this size.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    using System.Collections.Generic;
    
    public partial class PipeSize
    {
        public PipeSize()
        {
            this.Segments = new HashSet<Segment>();
        }
    
        public System.Guid PipeSizeID { get; set; }
        /// <summary>
        /// Key of the PipeType this size belongs to.
        /// </summary>
        public System.Guid PipeTypeID { get; set; }
        public double NominalDiameter { get; set; }
        public double ActualInnerDiameter { get; set; }
        public double ActualOuterDiameter { get; set; }
    
        public virtual PipeType PipeType { get; set; }
        public virtual ICollection<Segment> Segments { get; set; }
    }
}
