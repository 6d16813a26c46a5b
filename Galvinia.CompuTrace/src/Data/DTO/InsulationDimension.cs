/*
 * Describes one size of an insulation type (InsulationTypeID): nominal size, thickness, and actual
 * inner and outer diameters, plus the design segments and segments linked to it. The copy
 * constructor copies the two IDs and four measurements, then merges both lists through the
 * inherited AddToList.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

#endregion

namespace Galvinia.CompuTrace.Data.DTO
{
    public class InsulationDimension : DomainKeyEntity, IInsulationDimension, INullableGuid
    {
        public InsulationDimension()
        {
        }

        /// <summary>
        ///     Copy constructor
        /// </summary>
        /// <param name="source">
        ///     The source.
        /// </param>
        public InsulationDimension(IInsulationDimension source)
        {
            // A null source leaves both IDs as Guid.Empty, all four measurements at 0 and both
            // lists empty.
            if (source == null)
            {
                return;
            }

            this.InsulationDimensionID = source.InsulationDimensionID;
            this.InsulationTypeID = source.InsulationTypeID;
            this.NominalInsulationSize = source.NominalInsulationSize;
            this.Thickness = source.Thickness;
            this.ActualInnerDiameter = source.ActualInnerDiameter;
            this.ActualOuterDiameter = source.ActualOuterDiameter;

            this.DesignSegments = AddToList(source?.DesignSegments, this.DesignSegments);
            this.Segments = AddToList(source?.Segments, this.Segments);
        }

        [Required]
        public virtual Guid InsulationDimensionID { get; set; }

        [Required]
        public virtual Guid InsulationTypeID { get; set; }

        /// <summary>
        /// The measurements are required non-nullable doubles, so validation passes even at 0, and
        /// no check relates ActualOuterDiameter to ActualInnerDiameter or Thickness.
        /// </summary>
        [Required]
        public virtual double NominalInsulationSize { get; set; }

        [Required]
        public virtual double Thickness { get; set; }

        [Required]
        public virtual double ActualInnerDiameter { get; set; }

        [Required]
        public virtual double ActualOuterDiameter { get; set; }

        public virtual List<DesignSegment> DesignSegments { get; set; } = new List<DesignSegment>();

        public virtual List<Segment> Segments { get; set; } = new List<Segment>();
    }
}
