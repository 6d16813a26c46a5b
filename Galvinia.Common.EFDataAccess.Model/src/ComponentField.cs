/*
 * Entity Framework entity for the ComponentField table: a field type name with the available
 * components and selectable catalog parts that refer to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ComponentField")]
    public partial class ComponentField
    {
        public ComponentField()
        {
            this.AvailableComponents = new HashSet<AvailableComponent>();
            this.SelectableCatalogParts = new HashSet<SelectableCatalogPart>();
        }
    
        /// <summary>
        /// The database does not generate this key, so set one before inserting.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ComponentFieldID { get; set; }

        /// <summary>
        /// Validation rejects null or empty values and anything over 50 characters.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string ComponentFieldType { get; set; }
    
        public virtual ICollection<AvailableComponent> AvailableComponents { get; set; }
        public virtual ICollection<SelectableCatalogPart> SelectableCatalogParts { get; set; }
    }
}
