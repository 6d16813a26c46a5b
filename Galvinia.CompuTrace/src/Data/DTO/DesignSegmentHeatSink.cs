/*
 * Holds heat-loss and allocation figures for one segment heat sink. The copy constructor takes
 * SegmentHeatSinkID and both figures from any IDesignSegmentHeatSink, and it returns early with
 * defaults on a null source.
 */
namespace Galvinia.CompuTrace.Data.DTO;

using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;
using Interface;

public class DesignSegmentHeatSink : DomainKeyEntity, IDesignSegmentHeatSink
{
    #region Constructors

    public DesignSegmentHeatSink() : base ()
    {
        
    }

    public DesignSegmentHeatSink(IDesignSegmentHeatSink source) : base ()
    {
		if (source == null)
		{
			return;
		}

		SegmentHeatSinkID = source.SegmentHeatSinkID;
		HeatLossPerHeatSink = source.HeatLossPerHeatSink;
		AllocationPerHeatSink = source.AllocationPerHeatSink;
    }

    #endregion Constructors

    #region Public Properties

    public virtual Guid DesignSegmentHeatSinkID { get; set; }

    [Required]
    public virtual Guid SegmentHeatSinkID { get; set; }

    /// <summary>
    /// HeatLossPerHeatSink is nullable, so an unknown loss stays null, while AllocationPerHeatSink
    /// is a plain double that defaults to 0.
    /// </summary>
    public virtual double? HeatLossPerHeatSink { get; set; }

    [Required]
    public virtual double AllocationPerHeatSink { get; set; }

    #endregion Public Properties
}
