/*
 * Maps an integer key to a required panel controller type name of at most 50 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class PanelControllerTypeModel
    {

        [Required]
        public int PanelControllerTypeID { get; set; }

        
        [Required]
        [MaxLength(50)]
        public String PanelControllerTypeName { get; set; }

    }
}
