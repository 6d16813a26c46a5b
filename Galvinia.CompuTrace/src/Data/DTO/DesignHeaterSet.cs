/*
 * Records one heater set of a design connection: its length, operating watts, operating and
 * maximum current, and two optional current values, plus lists of its breakers, MIQ heaters and
 * segment links. Copying from an IDesignHeaterSet assigns every scalar and then rebuilds the three
 * lists through AddToList. A null source leaves the Guid keys as Guid.Empty, the doubles at 0 and
 * the lists empty.
 */
namespace Galvinia.CompuTrace.Data.DTO;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;
using Interface;

public class DesignHeaterSet : DomainKeyEntity, IDesignHeaterSet
{
    #region Constructors

    public DesignHeaterSet() : base ()
    {
        
    }

    public DesignHeaterSet(IDesignHeaterSet source) : base ()
    {
		if (source == null)
		{
			return;
		}

		DesignHeaterSetID = source.DesignHeaterSetID;
		DesignConnectionID = source.DesignConnectionID;
		HeaterSetName = source.HeaterSetName;
		Length = source.Length;
		OperatingWatts = source.OperatingWatts;
		OperatingCurrent = source.OperatingCurrent;
		MaximumCurrent = source.MaximumCurrent;
		CurrentBOW = source.CurrentBOW;
		CurrentTOW = source.CurrentTOW;
		DesignHeaterSetBreakers = AddToList(source?.DesignHeaterSetBreakers, DesignHeaterSetBreakers);
		DesignMIQHeaters = AddToList(source?.DesignMIQHeaters, DesignMIQHeaters);
		DesignSegmentHeaterSets = AddToList(source?.DesignSegmentHeaterSets, DesignSegmentHeaterSets);
    }

    #endregion Constructors

    #region Public Properties

    [Required]
    public virtual Guid DesignHeaterSetID { get; set; }

    /// <summary>
    /// A Guid is never null, so [Required] passes even for Guid.Empty; a set built from a null
    /// source is therefore tied to no real connection yet still validates.
    /// </summary>
    [Required]
    public virtual Guid DesignConnectionID { get; set; }

    [MaxLength(50)]
    public virtual string HeaterSetName { get; set; }

    [Required]
    public virtual double Length { get; set; }

    [Required]
    public virtual double OperatingWatts { get; set; }

    [Required]
    public virtual double OperatingCurrent { get; set; }

    [Required]
    public virtual double MaximumCurrent { get; set; }

    /// <summary>
    /// CurrentBOW and CurrentTOW are nullable, unlike the other current figures, so a source
    /// without them copies through as null rather than 0.
    /// </summary>
    public virtual double? CurrentBOW { get; set; }

    public virtual double? CurrentTOW { get; set; }

    #endregion Public Properties

	#region Navigation Classes

    public virtual List<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; } = [];
    public virtual List<DesignMIQHeater> DesignMIQHeaters { get; set; } = [];
    public virtual List<DesignSegmentHeaterSet> DesignSegmentHeaterSets { get; set; } = [];

	#endregion
}
