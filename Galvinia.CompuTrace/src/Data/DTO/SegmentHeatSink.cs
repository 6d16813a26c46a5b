/*
 * Holds one heat sink placed on a segment: the segment key, a pipe-property key, a quantity, an
 * optional support spacing, an allocation multiplier and a list of design segment heat sinks. The
 * copy constructor copies the six scalars from an ISegmentHeatSink, then fills
 * DesignSegmentHeatSinks through AddToList.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Repository.DataModel;
    using Interface;
    using System.Collections.Generic;


    #region [ Class: SegmentHeatSink ]

    public class SegmentHeatSink : DomainKeyEntity, ISegmentHeatSink, INullableGuid
    {
        #region [ Constructor ]

        public SegmentHeatSink()
        {
        }

        public SegmentHeatSink(ISegmentHeatSink source)
        {
            // A null source gives default Guids, Quantity 0, SupportSpacing null,
            // AllocationMultiplier 0 and an empty list.
            if (source == null)
                return;

            SegmentHeatSinkID = source.SegmentHeatSinkID;
            SegmentID = source.SegmentID;
            HeatSinkPipePropertyID = source.HeatSinkPipePropertyID;
            // The values are copied as they are. Nothing multiplies Quantity by
            // AllocationMultiplier or uses SupportSpacing here.
            Quantity = source.Quantity;
            SupportSpacing = source.SupportSpacing;
            AllocationMultiplier = source.AllocationMultiplier;
            
            // Navigation
            DesignSegmentHeatSinks = this.AddToList(source?.DesignSegmentHeatSinks, DesignSegmentHeatSinks);
        }

        #endregion [ Constructor ]


        #region [ Property: SegmentHeatSinkID ]

        [Required]
        public virtual Guid SegmentHeatSinkID { get; set; }

        #endregion [ Property: SegmentHeatSinkID ]

        #region [ Property: SegmentID ]

        [Required]
        public virtual Guid SegmentID { get; set; }

        #endregion [ Property: SegmentID ]

        #region [ Property: HeatSinkPipePropertyID ]

        [Required]
        public virtual Guid HeatSinkPipePropertyID { get; set; }

        #endregion [ Property: HeatSinkPipePropertyID ]

        #region [ Property: Quantity ]

        [Required]
        public virtual int Quantity { get; set; }

        #endregion [ Property: Quantity ]

        #region [ Property: SupportSpacing ]

        /// <summary>
        /// SupportSpacing is the only optional scalar in this class. Null means no spacing is
        /// recorded, which differs from 0.
        /// </summary>
        public virtual double? SupportSpacing { get; set; }

        #endregion [ Property: SupportSpacing ]

        #region [ Property: AllocationMultiplier ]

        /// <summary>
        /// A decimal keeps multipliers such as 0.25 exact. [Required] cannot reject any value here,
        /// including 0.
        /// </summary>
        [Required]
        public virtual decimal AllocationMultiplier { get; set; }

        #endregion [ Property: AllocationMultiplier ]


        #region [ ICollection Navigation Properties ]

        /// <summary>
        /// A new instance starts with an empty list, and the copy constructor passes that list to
        /// AddToList and stores the returned list.
        /// </summary>
        public virtual List<DesignSegmentHeatSink> DesignSegmentHeatSinks { get; set; } = new List<DesignSegmentHeatSink>();

        #endregion [ ICollection Navigation Properties ]
    }
    #endregion [ Class: SegmentHeatSink ]
}
