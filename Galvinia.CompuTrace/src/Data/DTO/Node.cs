/*
 * Places one node of an integer type at an X and Y position and lists the segments related to it.
 * The copy constructor copies the id, the type and both coordinates from any INode and rebuilds
 * the segment list through AddToList.
 */
namespace Galvinia.CompuTrace.Data.DTO;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;
using Interface;

public class Node : DomainKeyEntity, INode
{
    #region Constructors

    public Node() : base ()
    {
        
    }

    public Node(INode source) : base ()
    {
		if (source == null)
		{
			return;
		}

		NodeID = source.NodeID;
		NodeTypeID = source.NodeTypeID;
		XLocation = source.XLocation;
		YLocation = source.YLocation;
		Segments = AddToList(source?.Segments, Segments);
    }

    #endregion Constructors

    #region Public Properties

    [Required]
    public virtual Guid NodeID { get; set; }

    [Required]
    public virtual int NodeTypeID { get; set; }

    /// <summary>
    /// Coordinates default to 0 when the source is null, which cannot be told apart from a node
    /// placed at the origin.
    /// </summary>
    [Required]
    public virtual double XLocation { get; set; }

    [Required]
    public virtual double YLocation { get; set; }

    #endregion Public Properties

	#region Navigation Classes

    public virtual List<Segment> Segments { get; set; } = [];

	#endregion
}
