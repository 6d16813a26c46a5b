/*
 * Holds one quick disconnect type, a required string of at most 30 characters, with an optional
 * description capped at 60.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class MIQQuickDisconnectModel
    {

        [Required]
        public int MIQQuickDisconnectID { get; set; }

        
        [Required]
        [MaxLength(30)]
        public String QuickDisconnectType { get; set; }

        
        [MaxLength(60)]
        public String QuickDisconnectionDescription { get; set; }

    }
}
