/*
 * Describes one kind of design error by name, description and developer notes, and lists the
 * design circuits, connections, segments and suggested-solution entries related to it. The copy
 * constructor takes the id and the three text fields from any IDesignError. It then rebuilds the
 * four lists through AddToList, starting from the empty lists the initializers create. A null
 * source leaves the text fields null and the lists empty.
 */
namespace Galvinia.CompuTrace.Data.DTO;

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;
using Interface;

public class DesignError : DomainKeyEntity, IDesignError
{
    #region Constructors

    public DesignError() : base ()
    {
        
    }

    public DesignError(IDesignError source) : base ()
    {
		if (source == null)
		{
			return;
		}

		DesignErrorID = source.DesignErrorID;
		ErrorName = source.ErrorName;
		ErrorDescription = source.ErrorDescription;
		DeveloperNotes = source.DeveloperNotes;
		DesignCircuits = AddToList(source?.DesignCircuits, DesignCircuits);
		DesignConnections = AddToList(source?.DesignConnections, DesignConnections);
		DesignErrorSuggestedSolutionEntries = AddToList(source?.DesignErrorSuggestedSolutionEntries, DesignErrorSuggestedSolutionEntries);
		DesignSegments = AddToList(source?.DesignSegments, DesignSegments);
    }

    #endregion Constructors

    #region Public Properties

    [Required]
    public virtual int DesignErrorID { get; set; }

    /// <summary>
    /// Name and description each allow at most 100 characters and must not be null, empty or
    /// whitespace under validation; DeveloperNotes may be null but allows up to 2000 characters.
    /// </summary>
    [Required]
    [MaxLength(100)]
    public virtual string ErrorName { get; set; }

    [Required]
    [MaxLength(100)]
    public virtual string ErrorDescription { get; set; }

    [MaxLength(2000)]
    public virtual string DeveloperNotes { get; set; }

    #endregion Public Properties

	#region Navigation Classes

    public virtual List<DesignCircuit> DesignCircuits { get; set; } = [];
    public virtual List<DesignConnection> DesignConnections { get; set; } = [];
    public virtual List<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries { get; set; } = [];
    public virtual List<DesignSegment> DesignSegments { get; set; } = [];

	#endregion
}
