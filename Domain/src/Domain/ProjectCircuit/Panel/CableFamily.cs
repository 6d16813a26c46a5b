/*
 * Entity Framework entity for the CableFamily table, holding a required name of at most 15
 * characters, a required description of at most 100, the conductor data, and the cables and
 * connections that refer to the family.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Heating cable family; CableFamilyID is the value of e_CableFamily.
    /// </summary>
    [Table("CableFamily")]
    public class CableFamily
    {
        /// <summary>
        /// Both collections start empty rather than null, so cables and connections can be added
        /// before the family is saved.
        /// </summary>
        public CableFamily()
        {
            this.Cables = new HashSet<Cable>();
            this.Connections = new HashSet<Connection>();
        }

        public int CableFamilyID { get; set; }

        [Required]
        [StringLength(15)]
        public string CableFamilyName { get; set; }

        [Required]
        [StringLength(100)]
        public string Description { get; set; }

        public bool IsParallel { get; set; }
        public int NumberOfConductors { get; set; }

        public virtual ICollection<Cable> Cables { get; set; }
        public virtual ICollection<Connection> Connections { get; set; }
    }
}
