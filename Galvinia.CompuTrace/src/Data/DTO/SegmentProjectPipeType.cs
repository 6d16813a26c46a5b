using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// The project pipe type chosen for a segment.
    /// </summary>
    public class SegmentProjectPipeType : DomainKeyEntity, ISegmentProjectPipeType, INullableGuid
    {
        [Required]
        public virtual Guid SegmentProjectPipeTypeID { get; set; }
        [Required]
        public virtual Guid SegmentID { get; set; }
        [Required]
        public virtual Guid ProjectID { get; set; }
        [Required]
        public virtual Guid PipeTypeID { get; set; }
        public virtual Project Project { get; set; }
        public virtual PipeType PipeType { get; set; }

        public SegmentProjectPipeType() { }

        public SegmentProjectPipeType(ISegmentProjectPipeType source)
        {
            if (source == null) return;
            SegmentProjectPipeTypeID = source.SegmentProjectPipeTypeID;
            SegmentID = source.SegmentID;
            ProjectID = source.ProjectID;
            PipeTypeID = source.PipeTypeID;
            Project = source.Project;
            PipeType = source.PipeType;
        }
    }
}
