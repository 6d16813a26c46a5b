/*
 * Describes a node type with a name of at most two characters, a description, and integer counts
 * of incoming and outgoing segments.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class NodeTypeModel
    {

        [Required]
        public int NodeTypeID { get; set; }

        
        [Required]
        [MaxLength(2)]
        public String NodeTypeName { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String Description { get; set; }

        
        [Required]
        public int InSegments { get; set; }

        
        [Required]
        public int OutSegments { get; set; }

    }
}
