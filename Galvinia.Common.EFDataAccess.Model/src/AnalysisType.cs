/*
 * Maps the AnalysisType lookup table for Entity Framework: a required name of at most 100
 * characters, an active flag, and the circuits that refer to this type, held in a set the
 * constructor creates empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("AnalysisType")]
    public class AnalysisType
    {
        public AnalysisType()
        {
            this.Circuit = new HashSet<Circuit>();
        }

        public int AnalysisTypeID { get; set; }

        [Required]
        [StringLength(100)]
        public string AnalysisTypeName { get; set; }
        public bool IsActive { get; set; }
        public virtual ICollection<Circuit> Circuit { get; set; }
    }
}
