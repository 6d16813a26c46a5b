/*
 * Describes one size of a pipe type, keyed by Guid and tied to its type by PipeTypeID. It gives
 * the nominal, actual inner and actual outer diameters and lists the segments that use it.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IPipeSize : INullableGuid
    {
        #region Attributes
        [Required]
        Guid PipeSizeID { get; set; }

        [Required]
        Guid PipeTypeID { get; set; }

        [Required]
        double NominalDiameter { get; set; }

        [Required]
        double ActualInnerDiameter { get; set; }

        [Required]
        double ActualOuterDiameter { get; set; }

        #endregion

        #region Navigation Properties
        List<Segment> Segments { get; set; }

        #endregion

    }
}
