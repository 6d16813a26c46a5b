/*
 * Names one weather barrier with its emissivity and lists the segments related to it. The copy
 * constructor copies the id, name and emissivity from any IWeatherBarrier and rebuilds the segment
 * list through AddToList. It leaves defaults and an empty list when the source is null.
 */
namespace Galvinia.CompuTrace.Data.DTO;

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;
using Interface;

public class WeatherBarrier : DomainKeyEntity, IWeatherBarrier
{
    #region Constructors

    public WeatherBarrier() : base ()
    {
        
    }

    public WeatherBarrier(IWeatherBarrier source) : base ()
    {
		if (source == null)
		{
			return;
		}

		WeatherBarrierID = source.WeatherBarrierID;
		WeatherBarrierName = source.WeatherBarrierName;
		Emissivity = source.Emissivity;
		Segments = AddToList(source?.Segments, Segments);
    }

    #endregion Constructors

    #region Public Properties

    [Required]
    public virtual int WeatherBarrierID { get; set; }

    [Required]
    [MaxLength(100)]
    public virtual string WeatherBarrierName { get; set; }

    /// <summary>
    /// No range attribute applies here, so any double passes validation.
    /// </summary>
    [Required]
    public virtual double Emissivity { get; set; }

    #endregion Public Properties

	#region Navigation Classes

    public virtual List<Segment> Segments { get; set; } = [];

	#endregion
}
