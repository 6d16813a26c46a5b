/*
 * Lookup of method-of-protection types, each with a required code of up to 30 characters,
 * referenced by connection and default specifications.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("MIQMethodOfProtection")]
    public class MIQMethodOfProtection
    {
        public MIQMethodOfProtection()
        {
            ConnectionMIQSpecifications = new HashSet<ConnectionMIQSpecification>();
            DefaultMIQSpecifications = new HashSet<DefaultMIQSpecification>();
        }

        /// <summary>
        /// Turns off store-generated values, so the application must set MIQMethodOfProtectionID
        /// itself. An insert that leaves it at 0 writes key 0, and a second such insert collides.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int MIQMethodOfProtectionID { get; set; }

        [Required]
        [StringLength(30)]
        public string MethodOfProtectionType { get; set; }

        public virtual ICollection<ConnectionMIQSpecification> ConnectionMIQSpecifications { get; set; }

        public virtual ICollection<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; }
    }
}
