/*
 * Entity Framework entity for the ComponentType table, holding a type's name, description,
 * configuration code and optional cable-connection count, plus the components and connection
 * component tags that reference it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ComponentType")]
    public partial class ComponentType
    {
        public ComponentType()
        {
            this.Components = new HashSet<Component>();
            this.ConnectionComponentTags = new HashSet<ConnectionComponentTag>();
        }
    
        /// <summary>
        /// The database does not generate this key, so the caller supplies it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ComponentTypeID { get; set; }

        /// <summary>
        /// Required and at most 10 characters, much shorter than the name and description limits
        /// below.
        /// </summary>
        [Required]
        [StringLength(10)]
        public string ComponentConfiguration { get; set; }
        public Nullable<int> CableConnectionsPerCablePass { get; set; }

        [Required]
        [StringLength(100)]
        public string ComponentTypeName { get; set; }

        [Required]
        [StringLength(100)]
        public string ComponentTypeDescription { get; set; }
    
        public virtual ICollection<Component> Components { get; set; }
        public virtual ICollection<ConnectionComponentTag> ConnectionComponentTags { get; set; }
    }
}
