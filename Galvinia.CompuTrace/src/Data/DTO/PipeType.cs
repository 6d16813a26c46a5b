/*
 * Describes one pipe type with a name, a description, thermal properties, a unit, a display name
 * and parent, promotion and project fields. It also lists its sizes, owners, segments and
 * segment-to-project links. The copy constructor assigns all fourteen scalars from any IPipeType
 * and then rebuilds the four lists through AddToList, each starting from the empty list its
 * initializer created. A null source returns before any copying, leaving defaults and empty lists.
 */
namespace Galvinia.CompuTrace.Data.DTO;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;
using Interface;

public class PipeType : DomainKeyEntity, IPipeType
{
    #region Constructors

    public PipeType() : base ()
    {
        
    }

    public PipeType(IPipeType source) : base ()
    {
		if (source == null)
		{
			return;
		}

		PipeTypeID = source.PipeTypeID;
		PipeTypeName = source.PipeTypeName;
		UserDefined = source.UserDefined;
		Description = source.Description;
		Density = source.Density;
		SpecificHeat = source.SpecificHeat;
		MaxTemp = source.MaxTemp;
		ThermalConductivity = source.ThermalConductivity;
		// LastModified is copied as-is rather than set to the current time, so a copy keeps the
		// source's timestamp.
		LastModified = source.LastModified;
		UnitID = source.UnitID;
		DisplayName = source.DisplayName;
		ParentPipeTypeID = source.ParentPipeTypeID;
		Promoted = source.Promoted;
		ProjectID = source.ProjectID;
		PipeSizes = AddToList(source?.PipeSizes, PipeSizes);
		PipeTypeOwners = AddToList(source?.PipeTypeOwners, PipeTypeOwners);
		Segments = AddToList(source?.Segments, Segments);
		SegmentProjectPipeTypes = AddToList(source?.SegmentProjectPipeTypes, SegmentProjectPipeTypes);
    }

    #endregion Constructors

    #region Public Properties

    [Required]
    public virtual Guid PipeTypeID { get; set; }

    [Required]
    [MaxLength(100)]
    public virtual string PipeTypeName { get; set; }

    [Required]
    public virtual bool UserDefined { get; set; }

    [Required]
    [MaxLength(100)]
    public virtual string Description { get; set; }

    [Required]
    public virtual double Density { get; set; }

    [Required]
    public virtual double SpecificHeat { get; set; }

    [Required]
    public virtual int MaxTemp { get; set; }

    [Required]
    public virtual double ThermalConductivity { get; set; }

    /// <summary>
    /// A null source leaves LastModified at DateTime.MinValue, which [Required] does not reject
    /// because a DateTime is never null.
    /// </summary>
    [Required]
    public virtual DateTime LastModified { get; set; }

    [Required]
    public virtual int UnitID { get; set; }

    [MaxLength(200)]
    public virtual string DisplayName { get; set; }

    /// <summary>
    /// ParentPipeTypeID is nullable, so a pipe type without a parent copies through as null.
    /// </summary>
    public virtual Guid? ParentPipeTypeID { get; set; }

    [Required]
    public virtual bool Promoted { get; set; }

    public virtual Guid? ProjectID { get; set; }

    #endregion Public Properties

	#region Navigation Classes

    public virtual List<PipeSize> PipeSizes { get; set; } = [];
    public virtual List<PipeTypeOwner> PipeTypeOwners { get; set; } = [];
    public virtual List<Segment> Segments { get; set; } = [];
    public virtual List<SegmentProjectPipeType> SegmentProjectPipeTypes { get; set; } = [];

	#endregion
}
