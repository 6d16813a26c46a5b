/*
 * Holds one component's reference settings as plain properties: keys to a compatibility entry and
 * a component type, the integer values PETK, SCTK and ET, and a cable connection limit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class ComponentModel
    {

        [Required]
        public int ComponentID { get; set; }

        
        [Required]
        public Boolean IsParallelConfiguration { get; set; }

        
        [Required]
        public int CompatibilityEntryID { get; set; }

        
        [Required]
        public int ComponentTypeID { get; set; }

        
        [Required]
        public int PETK { get; set; }

        
        [Required]
        public int SCTK { get; set; }

        
        [Required]
        public int ET { get; set; }

        
        [Required]
        public int MaxCableConnections { get; set; }

        
        /// <summary>
        /// Nullable, so a missing value stays distinct from false.
        /// </summary>
        public Boolean? AreKitsPerCablePass { get; set; }

    }
}
