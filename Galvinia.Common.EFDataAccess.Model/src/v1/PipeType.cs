/*
 * Holds a pipe material with its physical properties, a unit, a display name and optional project
 * and parent links, and lists its sizes, the segments that use it and the other pipe types linked
 * to it.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    using System.Collections.Generic;
    
    public partial class PipeType
    {
        public PipeType()
        {
            this.PipeSizes = new HashSet<PipeSize>();
            this.Segments = new HashSet<Segment>();
            // PipeType1 and PipeType2 are the two ends of the self-reference made by
            // ParentPipeTypeID; this collection starts empty.
            this.PipeType1 = new HashSet<PipeType>();
        }
    
        public System.Guid PipeTypeID { get; set; }
        public string PipeTypeName { get; set; }
        public bool UserDefined { get; set; }
        public string Description { get; set; }
        public double Density { get; set; }
        public double SpecificHeat { get; set; }
        public int MaxTemp { get; set; }
        public double ThermalConductivity { get; set; }
        public System.DateTime LastModified { get; set; }
        public int UnitID { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// Null when the type has no parent pipe type.
        /// </summary>
        public Nullable<System.Guid> ParentPipeTypeID { get; set; }
        public bool Promoted { get; set; }
        /// <summary>
        /// Null when the type is not tied to a project.
        /// </summary>
        public Nullable<System.Guid> ProjectID { get; set; }
    
        public virtual ICollection<PipeSize> PipeSizes { get; set; }
        public virtual Unit Unit { get; set; }
        public virtual PipeTypeOwner PipeTypeOwner { get; set; }
        public virtual ICollection<Segment> Segments { get; set; }
        public virtual ICollection<PipeType> PipeType1 { get; set; }
        public virtual PipeType PipeType2 { get; set; }
        public virtual Project Project { get; set; }
    }
}
