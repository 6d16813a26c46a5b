/*
 * Joins a design segment to a design heater set by pairing their Guids under its own Guid key. The
 * copy constructor copies the three Guids from any IDesignSegmentHeaterSet. With a null source all
 * three stay Guid.Empty, which [Required] does not reject.
 */
namespace Galvinia.CompuTrace.Data.DTO;

using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;
using Interface;

public class DesignSegmentHeaterSet : DomainKeyEntity, IDesignSegmentHeaterSet
{
    #region Constructors

    public DesignSegmentHeaterSet() : base ()
    {
        
    }

    public DesignSegmentHeaterSet(IDesignSegmentHeaterSet source) : base ()
    {
		if (source == null)
		{
			return;
		}

		DesignSegmentHeaterSetID = source.DesignSegmentHeaterSetID;
		DesignSegmentID = source.DesignSegmentID;
		DesignHeaterSetID = source.DesignHeaterSetID;
    }

    #endregion Constructors

    #region Public Properties

    [Required]
    public virtual Guid DesignSegmentHeaterSetID { get; set; }

    [Required]
    public virtual Guid DesignSegmentID { get; set; }

    [Required]
    public virtual Guid DesignHeaterSetID { get; set; }

    #endregion Public Properties
}
