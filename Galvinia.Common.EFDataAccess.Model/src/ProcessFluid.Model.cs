/*
 * Process fluid definition with thermal properties, a required name of up to 100 characters, a
 * required unit, an optional project, and the circuits that use it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ProcessFluid")]
    public class ProcessFluid
    {
        public ProcessFluid()
        {
            Circuits = new HashSet<Circuit>();
        }

        public Guid ProcessFluidID { get; set; }

        [Required]
        [StringLength(100)]
        public string ProcessFluidName { get; set; }

        [StringLength(100)]
        public string Description { get; set; }

        /// <summary>
        /// Melting point, heats of fusion and vaporization, boiling point and maximum temperature
        /// are nullable and may be absent. Density and specific heat are required. Code using the
        /// nullable values must handle null.
        /// </summary>
        public double? MeltingPoint { get; set; }

        public double Density { get; set; }

        public double SpecificHeat { get; set; }

        public double? HeatOfFusion { get; set; }

        public double? HeatOfVaporization { get; set; }

        public double? BoilingPoint { get; set; }

        public double? MaxTemp { get; set; }

        public bool UserDefined { get; set; }

        public DateTime LastModified { get; set; }

        [StringLength(200)]
        public string DisplayName { get; set; }

        /// <summary>
        /// A plain nullable Guid with no navigation, so the parent fluid must be looked up
        /// separately.
        /// </summary>
        public Guid? ParentProcessFluidID { get; set; }

        public bool Promoted { get; set; }

        public Guid? ProjectID { get; set; }

        public int UnitID { get; set; }

        public virtual ICollection<Circuit> Circuits { get; set; }

        public virtual Project Project { get; set; }

        public virtual Unit Unit { get; set; }

        public virtual ProcessFluidOwner ProcessFluidOwner { get; set; }
    }
}
