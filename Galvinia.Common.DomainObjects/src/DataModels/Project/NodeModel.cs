/*
 * Describes a node by ID, type ID and X and Y coordinates; every property is a non-nullable value,
 * so Required never rejects any of them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class NodeModel
    {
        [Required]
        public System.Guid NodeID { get; set; }
        [Required]
        public int NodeTypeID { get; set; }
        [Required]
        public double XLocation { get; set; }
        [Required]
        public double YLocation { get; set; }
    }
}
