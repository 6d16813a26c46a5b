/*
 * Describes an insulation material with its temperature limits, unit, dimensions and conductivity
 * values by temperature. Like HeatSink, it can be user defined or promoted. It can belong to a
 * project through a nullable ProjectID and relate to other insulation types through the nullable
 * ParentInsulationTypeID. A single InsulationTypeOwner reference links it to a user.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    using System.Collections.Generic;
    
    public partial class InsulationType
    {
        /// <summary>
        /// Starts all five collections empty, including the self-referencing InsulationType1, so a
        /// new type can have dimensions and conductivity values added at once.
        /// </summary>
        public InsulationType()
        {
            this.InsulationDimensions = new HashSet<InsulationDimension>();
            this.InsulationKValues = new HashSet<InsulationKValue>();
            this.Segments = new HashSet<Segment>();
            this.Segments1 = new HashSet<Segment>();
            this.InsulationType1 = new HashSet<InsulationType>();
        }
    
        public System.Guid InsulationTypeID { get; set; }
        public string InsulationTypeName { get; set; }
        public bool UserDefined { get; set; }
        public string Description { get; set; }
        public int MaxTemp { get; set; }
        /// <summary>
        /// MaxTemp always holds a value while MinTemp may be null, so code that reads the range
        /// must handle a missing lower bound.
        /// </summary>
        public Nullable<int> MinTemp { get; set; }
        public bool UseStandardDimensions { get; set; }
        public System.DateTime LastModified { get; set; }
        public int UnitID { get; set; }
        public string DisplayName { get; set; }
        public Nullable<System.Guid> ParentInsulationTypeID { get; set; }
        public bool Promoted { get; set; }
        public Nullable<System.Guid> ProjectID { get; set; }
    
        public virtual ICollection<InsulationDimension> InsulationDimensions { get; set; }
        public virtual ICollection<InsulationKValue> InsulationKValues { get; set; }
        public virtual Unit Unit { get; set; }
        public virtual InsulationTypeOwner InsulationTypeOwner { get; set; }
        /// <summary>
        /// Segment rows reference a type through two collections, Segments and Segments1, as with
        /// InsulationDimension. InsulationType1 and InsulationType2 are the collection side and the
        /// single-reference side of a link between insulation types.
        /// </summary>
        public virtual ICollection<Segment> Segments { get; set; }
        public virtual ICollection<Segment> Segments1 { get; set; }
        public virtual ICollection<InsulationType> InsulationType1 { get; set; }
        public virtual InsulationType InsulationType2 { get; set; }
        public virtual Project Project { get; set; }
    }
}
