/*
 * Entity Framework entity for the ComponentControlTypeSelection table, tying an optional control
 * type to the connection and default components that reference it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ComponentControlTypeSelection")]
    public partial class ComponentControlTypeSelection
    {
        /// <summary>
        /// Starts both collections empty so a new instance can take added items without a null
        /// check.
        /// </summary>
        public ComponentControlTypeSelection()
        {
            this.ConnectionComponents = new HashSet<ConnectionComponent>();
            this.DefaultComponents = new HashSet<DefaultComponent>();
        }
    
        /// <summary>
        /// The database generates no value for this key, so callers must set a unique one before
        /// saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ComponentControlTypeSelectionID { get; set; }
        public Nullable<int> CatalogPartControlTypeID { get; set; }

        [Required]
        [StringLength(100)]
        public string ControlTypeSelectionName { get; set; }
    
        public virtual CatalogPartControlType CatalogPartControlType { get; set; }
        public virtual ICollection<ConnectionComponent> ConnectionComponents { get; set; }
        public virtual ICollection<DefaultComponent> DefaultComponents { get; set; }
    }
}
