/*
 * Describes a heat sink by name, type, cable calculation and unit, with data for each pipe size
 * kept in HeatSinkPipeProperty rows. A heat sink can be user defined or promoted. It can belong to
 * a project through a nullable ProjectID and relate to other heat sinks through the nullable
 * ParentHeatSinkID. A single HeatSinkOwner reference links it to a user.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    using System.Collections.Generic;
    
    public partial class HeatSink
    {
        public HeatSink()
        {
            this.HeatSinkPipeProperties = new HashSet<HeatSinkPipeProperty>();
            // HeatSink1 holds other HeatSink instances, so the type refers to itself. The
            // constructor starts it empty, like HeatSinkPipeProperties.
            this.HeatSink1 = new HashSet<HeatSink>();
        }
    
        public System.Guid HeatSinkID { get; set; }
        public string HeatSinkName { get; set; }
        public string Description { get; set; }
        public bool UserDefined { get; set; }
        public int HeatSinkTypeID { get; set; }
        public int HeatSinkCableCalculationID { get; set; }
        public bool IsNotchedSupport { get; set; }
        public System.DateTime LastModified { get; set; }
        public int UnitID { get; set; }
        public string DescriptionShort { get; set; }
        public string DisplayName { get; set; }
        public Nullable<System.Guid> ParentHeatSinkID { get; set; }
        public bool Promoted { get; set; }
        /// <summary>
        /// Nullable, so a heat sink need not belong to a project; when it is set, it matches the
        /// Project reference.
        /// </summary>
        public Nullable<System.Guid> ProjectID { get; set; }
    
        public virtual HeatSinkCableCalculation HeatSinkCableCalculation { get; set; }
        public virtual HeatSinkType HeatSinkType { get; set; }
        public virtual Unit Unit { get; set; }
        public virtual HeatSinkOwner HeatSinkOwner { get; set; }
        public virtual ICollection<HeatSinkPipeProperty> HeatSinkPipeProperties { get; set; }
        /// <summary>
        /// HeatSink1 and HeatSink2 are both typed HeatSink: one a collection and one a single
        /// reference, giving the two sides of a link between heat sinks.
        /// </summary>
        public virtual ICollection<HeatSink> HeatSink1 { get; set; }
        public virtual HeatSink HeatSink2 { get; set; }
        public virtual Project Project { get; set; }
    }
}
