/*
 * Entity for one heat sink definition, mapped to the HeatSink table, with its names, flags, unit
 * and optional project, and a collection of per-pipe-size property rows that the constructor
 * starts empty. It links to the required type, cable calculation and unit rows through
 * non-nullable int ids, and it has at most one owner record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("HeatSink")]
    public partial class HeatSink
    {
        public HeatSink()
        {
            HeatSinkPipeProperties = new HashSet<HeatSinkPipeProperty>();
        }

        public Guid HeatSinkID { get; set; }

        [Required]
        [StringLength(100)]
        public string HeatSinkName { get; set; }

        [Required]
        [StringLength(100)]
        public string Description { get; set; }

        public bool UserDefined { get; set; }

        public int HeatSinkTypeID { get; set; }

        public int HeatSinkCableCalculationID { get; set; }

        public bool IsNotchedSupport { get; set; }

        public DateTime LastModified { get; set; }

        public int UnitID { get; set; }

        /// <summary>
        /// Limited to 29 characters, unlike the 100-character Description.
        /// </summary>
        [StringLength(29)]
        public string DescriptionShort { get; set; }

        [StringLength(200)]
        public string DisplayName { get; set; }

        /// <summary>
        /// A nullable Guid with no navigation property in this class, so any related heat sink must
        /// be loaded by querying on this id.
        /// </summary>
        public Guid? ParentHeatSinkID { get; set; }

        public bool Promoted { get; set; }

        public Guid? ProjectID { get; set; }

        public virtual HeatSinkCableCalculation HeatSinkCableCalculation { get; set; }

        public virtual HeatSinkType HeatSinkType { get; set; }

        public virtual Project Project { get; set; }

        public virtual Unit Unit { get; set; }

        public virtual HeatSinkOwner HeatSinkOwner { get; set; }

        public virtual ICollection<HeatSinkPipeProperty> HeatSinkPipeProperties { get; set; }
    }
}
