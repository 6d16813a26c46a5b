/*
 * Describes a node placed at X/Y coordinates, with a Guid key, an integer node type and the
 * segments attached to it.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface INode : INullableGuid
    {
        #region Attributes
        [Required]
        Guid NodeID { get; set; }

        [Required]
        int NodeTypeID { get; set; }

        [Required]
        double XLocation { get; set; }

        [Required]
        double YLocation { get; set; }

        #endregion

        #region Navigation Properties
        List<Segment> Segments { get; set; }

        #endregion

    }
}
