/*
 * Pipe material definition holding density, specific heat, maximum temperature and thermal
 * conductivity. It has a required unit, an optional project, and the pipe sizes and segments that
 * use it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("PipeType")]
    public class PipeType
    {
        public PipeType()
        {
            PipeSizes = new HashSet<PipeSize>();
            Segments = new HashSet<Segment>();
        }

        public Guid PipeTypeID { get; set; }

        [Required]
        [StringLength(100)]
        public string PipeTypeName { get; set; }

        public bool UserDefined { get; set; }

        [Required]
        [StringLength(100)]
        public string Description { get; set; }

        public double Density { get; set; }

        public double SpecificHeat { get; set; }

        public int MaxTemp { get; set; }

        public double ThermalConductivity { get; set; }

        public DateTime LastModified { get; set; }

        [StringLength(200)]
        public string DisplayName { get; set; }

        /// <summary>
        /// A plain nullable Guid with no navigation property, so this class does not load the
        /// parent pipe type.
        /// </summary>
        public Guid? ParentPipeTypeID { get; set; }

        public bool Promoted { get; set; }

        /// <summary>
        /// Nullable, so a pipe type can exist with no project. The required UnitID, by contrast,
        /// must always point at a unit.
        /// </summary>
        public Guid? ProjectID { get; set; }

        public int UnitID { get; set; }

        public virtual ICollection<PipeSize> PipeSizes { get; set; }

        public virtual Project Project { get; set; }

        public virtual Unit Unit { get; set; }

        public virtual PipeTypeOwner PipeTypeOwner { get; set; }

        public virtual ICollection<Segment> Segments { get; set; }
    }
}
