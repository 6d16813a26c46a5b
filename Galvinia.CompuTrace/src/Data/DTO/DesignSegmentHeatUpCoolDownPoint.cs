/*
 * Holds one point of a design segment's heat-up or cool-down curve: a temperature, a time and a
 * flag for phase-change points. The point is keyed by its own Guid and by the segment's Guid. The
 * copy constructor copies all five values from any IDesignSegmentHeatUpCoolDownPoint, or leaves
 * defaults for a null source.
 */
namespace Galvinia.CompuTrace.Data.DTO;

using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;
using Interface;

public class DesignSegmentHeatUpCoolDownPoint : DomainKeyEntity, IDesignSegmentHeatUpCoolDownPoint
{
    #region Constructors

    public DesignSegmentHeatUpCoolDownPoint() : base ()
    {
        
    }

    public DesignSegmentHeatUpCoolDownPoint(IDesignSegmentHeatUpCoolDownPoint source) : base ()
    {
		if (source == null)
		{
			return;
		}

		DesignSegmentHeatUpCoolDownPointID = source.DesignSegmentHeatUpCoolDownPointID;
		DesignSegmentID = source.DesignSegmentID;
		Temperature = source.Temperature;
		Time = source.Time;
		IsPhaseChangePoint = source.IsPhaseChangePoint;
    }

    #endregion Constructors

    #region Public Properties

    [Required]
    public virtual Guid DesignSegmentHeatUpCoolDownPointID { get; set; }

    [Required]
    public virtual Guid DesignSegmentID { get; set; }

    [Required]
    public virtual double Temperature { get; set; }

    [Required]
    public virtual double Time { get; set; }

    /// <summary>
    /// A non-nullable bool is never null, so [Required] always passes; a point built from a null
    /// source reads as not a phase change.
    /// </summary>
    [Required]
    public virtual bool IsPhaseChangePoint { get; set; }

    #endregion Public Properties
}
