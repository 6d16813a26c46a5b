/*
 * Entity for one insulation type, mapped to the InsulationType table, with its names, temperature
 * limits, unit and optional project, plus its dimensions, k-values and segments, and at most one
 * owner row. The constructor starts all four collections empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("InsulationType")]
    public partial class InsulationType
    {
        public InsulationType()
        {
            InsulationDimensions = new HashSet<InsulationDimension>();
            InsulationKValues = new HashSet<InsulationKValue>();
            Segments = new HashSet<Segment>();
            Segments1 = new HashSet<Segment>();
        }

        public Guid InsulationTypeID { get; set; }

        [Required]
        [StringLength(100)]
        public string InsulationTypeName { get; set; }

        public bool UserDefined { get; set; }

        [Required]
        [StringLength(100)]
        public string Description { get; set; }

        /// <summary>
        /// MaxTemp is required while MinTemp is nullable, so code reading the lower limit must
        /// handle a missing value.
        /// </summary>
        public int MaxTemp { get; set; }

        public int? MinTemp { get; set; }

        public bool UseStandardDimensions { get; set; }

        public DateTime LastModified { get; set; }

        public int UnitID { get; set; }

        [StringLength(200)]
        public string DisplayName { get; set; }

        /// <summary>
        /// A nullable Guid with no navigation property in this class; a related type must be found
        /// by querying on this id.
        /// </summary>
        public Guid? ParentInsulationTypeID { get; set; }

        public bool Promoted { get; set; }

        public Guid? ProjectID { get; set; }

        public virtual ICollection<InsulationDimension> InsulationDimensions { get; set; }

        public virtual ICollection<InsulationKValue> InsulationKValues { get; set; }

        public virtual Project Project { get; set; }

        public virtual Unit Unit { get; set; }

        public virtual InsulationTypeOwner InsulationTypeOwner { get; set; }

        /// <summary>
        /// Two Segment collections, each following a different relationship from Segment to this
        /// type.
        /// </summary>
        public virtual ICollection<Segment> Segments { get; set; }

        public virtual ICollection<Segment> Segments1 { get; set; }
    }
}
