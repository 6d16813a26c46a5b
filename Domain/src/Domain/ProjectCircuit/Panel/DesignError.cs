/*
 * Lookup of design error codes. Each has a required name and description of up to 100 characters
 * and optional developer notes, and is referenced by circuit and connection designs through
 * DesignErrorID.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

using System.ComponentModel.DataAnnotations;

    [Table("DesignError")]
    public class DesignError
    {
        public DesignError()
        {
            this.DesignCircuits = new HashSet<DesignCircuit>();
            this.DesignConnections = new HashSet<DesignConnection>();
        }

        /// <summary>
        /// DatabaseGeneratedOption.None turns off key generation, so the caller must give every new
        /// row its DesignErrorID; a repeated ID collides on the primary key.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DesignErrorID { get; set; }

        [Required]
        [StringLength(100)]
        public string ErrorName { get; set; }

        [Required]
        [StringLength(100)]
        public string ErrorDescription { get; set; }

        [StringLength(2000)]
        public string DeveloperNotes { get; set; }

        public virtual ICollection<DesignCircuit> DesignCircuits { get; set; }
        public virtual ICollection<DesignConnection> DesignConnections { get; set; }
    }
}
