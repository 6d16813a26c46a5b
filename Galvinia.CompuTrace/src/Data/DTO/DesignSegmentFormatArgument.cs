/*
 * Stores one string argument, at an integer position, for a design segment identified by Guid. The
 * copy constructor copies all four values from any IDesignSegmentFormatArgument, or leaves
 * defaults when the source is null.
 */
namespace Galvinia.CompuTrace.Data.DTO;

using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;
using Interface;

public class DesignSegmentFormatArgument : DomainKeyEntity, IDesignSegmentFormatArgument
{
    #region Constructors

    public DesignSegmentFormatArgument() : base ()
    {
        
    }

    public DesignSegmentFormatArgument(IDesignSegmentFormatArgument source) : base ()
    {
		if (source == null)
		{
			return;
		}

		DesignSegmentFormatArgumentID = source.DesignSegmentFormatArgumentID;
		DesignSegmentID = source.DesignSegmentID;
		FormatPosition = source.FormatPosition;
		FormatArgument = source.FormatArgument;
    }

    #endregion Constructors

    #region Public Properties

    [Required]
    public virtual Guid DesignSegmentFormatArgumentID { get; set; }

    [Required]
    public virtual Guid DesignSegmentID { get; set; }

    /// <summary>
    /// Position defaults to 0 for an instance built from a null source, the same value a real first
    /// position would hold if positions start at zero.
    /// </summary>
    [Required]
    public virtual int FormatPosition { get; set; }

    /// <summary>
    /// Each argument must be non-null, non-empty and non-whitespace under validation, and at most
    /// 50 characters long.
    /// </summary>
    [Required]
    [MaxLength(50)]
    public virtual string FormatArgument { get; set; }

    #endregion Public Properties
}
