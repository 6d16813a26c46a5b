/*
 * Names one design status and lists the design circuits related to it. The copy constructor copies
 * the id and name from any IDesignStatus and rebuilds the circuit list through AddToList, starting
 * from the empty list the initializer creates.
 */
namespace Galvinia.CompuTrace.Data.DTO;

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;
using Interface;

public class DesignStatus : DomainKeyEntity, IDesignStatus
{
    #region Constructors

    public DesignStatus() : base ()
    {
        
    }

    public DesignStatus(IDesignStatus source) : base ()
    {
		if (source == null)
		{
			return;
		}

		DesignStatusID = source.DesignStatusID;
		StatusName = source.StatusName;
		DesignCircuits = AddToList(source?.DesignCircuits, DesignCircuits);
    }

    #endregion Constructors

    #region Public Properties

    [Required]
    public virtual int DesignStatusID { get; set; }

    /// <summary>
    /// Status names must be non-null, non-empty and at most 50 characters under validation.
    /// </summary>
    [Required]
    [MaxLength(50)]
    public virtual string StatusName { get; set; }

    #endregion Public Properties

	#region Navigation Classes

    public virtual List<DesignCircuit> DesignCircuits { get; set; } = [];

	#endregion
}
