/*
 * Names one insulation size and lists the segments related to it. Copying from an IInsulationSize
 * takes the id and name and rebuilds the segment list through AddToList. A null source leaves the
 * name null and the list empty.
 */
namespace Galvinia.CompuTrace.Data.DTO;

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;
using Interface;

public class InsulationSize : DomainKeyEntity, IInsulationSize
{
    #region Constructors

    public InsulationSize() : base ()
    {
        
    }

    public InsulationSize(IInsulationSize source) : base ()
    {
		if (source == null)
		{
			return;
		}

		InsulationSizeID = source.InsulationSizeID;
		InsulationSizeName = source.InsulationSizeName;
		Segments = AddToList(source?.Segments, Segments);
    }

    #endregion Constructors

    #region Public Properties

    [Required]
    public virtual int InsulationSizeID { get; set; }

    /// <summary>
    /// Validation rejects a null, empty or whitespace name and any name longer than 40 characters.
    /// </summary>
    [Required]
    [MaxLength(40)]
    public virtual string InsulationSizeName { get; set; }

    #endregion Public Properties

	#region Navigation Classes

    public virtual List<Segment> Segments { get; set; } = [];

	#endregion
}
