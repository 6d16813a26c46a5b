/*
 * Joins a design MIQ heater to a design segment by pairing their Guids under its own Guid key. The
 * copy constructor copies the three Guids from any IDesignSegmentMIQHeater. With a null source all
 * three stay Guid.Empty, which [Required] does not reject.
 */
namespace Galvinia.CompuTrace.Data.DTO;

using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;
using Interface;

public class DesignSegmentMIQHeater : DomainKeyEntity, IDesignSegmentMIQHeater
{
    #region Constructors

    public DesignSegmentMIQHeater() : base ()
    {
        
    }

    public DesignSegmentMIQHeater(IDesignSegmentMIQHeater source) : base ()
    {
		if (source == null)
		{
			return;
		}

		DesignSegmentMIQHeaterID = source.DesignSegmentMIQHeaterID;
		DesignMIQHeaterID = source.DesignMIQHeaterID;
		DesignSegmentID = source.DesignSegmentID;
    }

    #endregion Constructors

    #region Public Properties

    [Required]
    public virtual Guid DesignSegmentMIQHeaterID { get; set; }

    [Required]
    public virtual Guid DesignMIQHeaterID { get; set; }

    [Required]
    public virtual Guid DesignSegmentID { get; set; }

    #endregion Public Properties
}
