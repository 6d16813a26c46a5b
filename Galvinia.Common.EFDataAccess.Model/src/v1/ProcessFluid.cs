/*
 * Holds a process fluid with its physical properties, a unit, a display name and optional project
 * and parent links, and lists the circuits that use it and the fluids linked to it through the
 * self-reference.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    using System.Collections.Generic;
    
    public partial class ProcessFluid
    {
        public ProcessFluid()
        {
            this.Circuits = new HashSet<Circuit>();
            // ProcessFluid1 and ProcessFluid2 are the two ends of the link made by
            // ParentProcessFluidID; this collection starts empty.
            this.ProcessFluid1 = new HashSet<ProcessFluid>();
        }
    
        public System.Guid ProcessFluidID { get; set; }
        public string ProcessFluidName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Melting point, the two heat values, boiling point and maximum temperature are Nullable,
        /// so any of them can be left unknown; Density and SpecificHeat always hold a value.
        /// </summary>
        public Nullable<double> MeltingPoint { get; set; }
        public double Density { get; set; }
        public double SpecificHeat { get; set; }
        public Nullable<double> HeatOfFusion { get; set; }
        public Nullable<double> HeatOfVaporization { get; set; }
        public Nullable<double> BoilingPoint { get; set; }
        public Nullable<double> MaxTemp { get; set; }
        public bool UserDefined { get; set; }
        public System.DateTime LastModified { get; set; }
        public int UnitID { get; set; }
        public string DisplayName { get; set; }
        public Nullable<System.Guid> ParentProcessFluidID { get; set; }
        public bool Promoted { get; set; }
        /// <summary>
        /// Null when the fluid is not tied to a project.
        /// </summary>
        public Nullable<System.Guid> ProjectID { get; set; }
    
        public virtual Unit Unit { get; set; }
        public virtual ProcessFluidOwner ProcessFluidOwner { get; set; }
        public virtual ICollection<Circuit> Circuits { get; set; }
        public virtual ICollection<ProcessFluid> ProcessFluid1 { get; set; }
        public virtual ProcessFluid ProcessFluid2 { get; set; }
        public virtual Project Project { get; set; }
    }
}
