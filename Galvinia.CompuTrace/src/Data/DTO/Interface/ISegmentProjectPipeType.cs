/*
 * Records under a Guid key which pipe type a segment uses within a project, with Project and
 * PipeType navigations but no Segment navigation.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ISegmentProjectPipeType : INullableGuid
    {
        #region Attributes
        [Required]
        Guid SegmentProjectPipeTypeID { get; set; }

        [Required]
        Guid SegmentID { get; set; }

        [Required]
        Guid ProjectID { get; set; }

        [Required]
        Guid PipeTypeID { get; set; }
        #endregion

        #region Navigation Properties
        Project Project { get; set; }

        PipeType PipeType { get; set; }

        #endregion

    }
}
