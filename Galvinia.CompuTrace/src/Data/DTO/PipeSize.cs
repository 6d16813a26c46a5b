/*
 * Gives one size of a pipe type, referenced by the type's Guid, with nominal, actual inner and
 * actual outer diameters, and lists the segments related to it. The copy constructor copies all
 * five scalars from any IPipeSize and rebuilds the segment list through AddToList. A null source
 * leaves the Guids empty, the diameters at 0 and the list empty.
 */
namespace Galvinia.CompuTrace.Data.DTO;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;
using Interface;

public class PipeSize : DomainKeyEntity, IPipeSize
{
    #region Constructors

    public PipeSize() : base ()
    {
        
    }

    public PipeSize(IPipeSize source) : base ()
    {
		if (source == null)
		{
			return;
		}

		PipeSizeID = source.PipeSizeID;
		PipeTypeID = source.PipeTypeID;
		NominalDiameter = source.NominalDiameter;
		ActualInnerDiameter = source.ActualInnerDiameter;
		ActualOuterDiameter = source.ActualOuterDiameter;
		Segments = AddToList(source?.Segments, Segments);
    }

    #endregion Constructors

    #region Public Properties

    [Required]
    public virtual Guid PipeSizeID { get; set; }

    /// <summary>
    /// PipeTypeID refers back to the owning pipe type; as a Guid it is never null, so [Required]
    /// accepts Guid.Empty.
    /// </summary>
    [Required]
    public virtual Guid PipeTypeID { get; set; }

    [Required]
    public virtual double NominalDiameter { get; set; }

    [Required]
    public virtual double ActualInnerDiameter { get; set; }

    [Required]
    public virtual double ActualOuterDiameter { get; set; }

    #endregion Public Properties

	#region Navigation Classes

    public virtual List<Segment> Segments { get; set; } = [];

	#endregion
}
