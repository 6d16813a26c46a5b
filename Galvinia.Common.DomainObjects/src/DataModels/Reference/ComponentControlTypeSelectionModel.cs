/*
 * Plain data holder for one control-type selection: an integer key, a required name of at most 100
 * characters, and an optional catalog part control type key.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class ComponentControlTypeSelectionModel
    {

        [Required]
        public int ComponentControlTypeSelectionID { get; set; }

        
        public int? CatalogPartControlTypeID { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String ControlTypeSelectionName { get; set; }

    }
}
