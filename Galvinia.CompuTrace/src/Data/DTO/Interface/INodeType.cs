/*
 * Describes a node type lookup row with a two-character code, a description and counts of incoming
 * and outgoing segments, plus the nodes of that type.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface INodeType : INullableGuid
    {
        #region Attributes
        [Required]
        int NodeTypeID { get; set; }

        [Required]
        [MaxLength(2)]
        string NodeTypeName { get; set; }

        [Required]
        [MaxLength(100)]
        string Description { get; set; }

        /// <summary>
        /// Plain int counts; no range is enforced here, so zero or negative values still validate.
        /// </summary>
        [Required]
        int InSegments { get; set; }

        [Required]
        int OutSegments { get; set; }

        #endregion

        #region Navigation Properties
        List<Node> Nodes { get; set; }

        #endregion

    }
}
