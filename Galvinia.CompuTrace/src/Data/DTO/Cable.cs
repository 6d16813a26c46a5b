/*
 * Holds one cable record: catalog fields, operating and hazardous temperature limits, voltage
 * range, currents, resistance and size figures, plus six lists of related records, and implements
 * ICable so any ICable can be copied into it. The copy constructor assigns every scalar from the
 * source first. It then rebuilds each navigation list by passing the source's list and this
 * instance's empty list to the base class's AddToList. A null source yields an instance with
 * default scalars and empty lists.
 */
namespace Galvinia.CompuTrace.Data.DTO;

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;
using Interface;

public class Cable : DomainKeyEntity, ICable
{
    #region Constructors

    public Cable() : base ()
    {
        
    }

    /// <summary>
    /// Field initializers have already run when this body starts, so each navigation list holds an
    /// empty list. That list is passed to AddToList as its second argument, and AddToList's result
    /// replaces it.
    /// </summary>
    public Cable(ICable source) : base ()
    {
		// Returning here leaves every scalar at its type default (0, false or null) and all six
		// lists empty rather than null.
		if (source == null)
		{
			return;
		}

		CableID = source.CableID;
		CatalogNumber = source.CatalogNumber;
		CatalogFormatArg1 = source.CatalogFormatArg1;
		CatalogFormatArg2 = source.CatalogFormatArg2;
		// Fahrenheit and Celsius limits are copied separately, and nothing in this class derives
		// one from the other, so a source with mismatched pairs stays mismatched.
		MaxOpConductorTempF = source.MaxOpConductorTempF;
		MaxOpConductorTempC = source.MaxOpConductorTempC;
		MaxHazConductorTempF = source.MaxHazConductorTempF;
		MaxHazConductorTempC = source.MaxHazConductorTempC;
		MaxHazSheathTempF = source.MaxHazSheathTempF;
		MaxHazSheathTempC = source.MaxHazSheathTempC;
		MaxSheathTempF = source.MaxSheathTempF;
		MaxSheathTempC = source.MaxSheathTempC;
		MinVAC = source.MinVAC;
		MaxVAC = source.MaxVAC;
		OperatingAmps = source.OperatingAmps;
		StartupAmps = source.StartupAmps;
		OhmsPerFootAt68F = source.OhmsPerFootAt68F;
		AlphaCoefficient = source.AlphaCoefficient;
		DiameterFt = source.DiameterFt;
		CableArea = source.CableArea;
		MaxLengthFt = source.MaxLengthFt;
		WPCM = source.WPCM;
		CableFamilyID = source.CableFamilyID;
		CableNumber = source.CableNumber;
		IsAvailable = source.IsAvailable;
		OhmsPerZone = source.OhmsPerZone;
		// Lists are handled only after all scalars are set; each assignment replaces the
		// initialized empty list with whatever AddToList returns.
		CableCoefficients = AddToList(source?.CableCoefficients, CableCoefficients);
		CableParts = AddToList(source?.CableParts, CableParts);
		CompatibilityCableSelectEntries = AddToList(source?.CompatibilityCableSelectEntries, CompatibilityCableSelectEntries);
		DesignMIQHeaters = AddToList(source?.DesignMIQHeaters, DesignMIQHeaters);
		DesignSegments = AddToList(source?.DesignSegments, DesignSegments);
		Segments = AddToList(source?.Segments, Segments);
    }

    #endregion Constructors

    #region Public Properties

    /// <summary>
    /// A non-nullable int can never be null, so validation never fails [Required] here; an unset
    /// CableID simply stays 0.
    /// </summary>
    [Required]
    public virtual int CableID { get; set; }

    /// <summary>
    /// Validation rejects a null, empty or whitespace catalog number and any longer than 30
    /// characters.
    /// </summary>
    [Required]
    [MaxLength(30)]
    public virtual string CatalogNumber { get; set; }

    /// <summary>
    /// Both format arguments are nullable, so a source without them copies through as null rather
    /// than 0.
    /// </summary>
    public virtual decimal? CatalogFormatArg1 { get; set; }

    public virtual int? CatalogFormatArg2 { get; set; }

    [Required]
    public virtual int MaxOpConductorTempF { get; set; }

    [Required]
    public virtual int MaxOpConductorTempC { get; set; }

    [Required]
    public virtual int MaxHazConductorTempF { get; set; }

    [Required]
    public virtual int MaxHazConductorTempC { get; set; }

    public virtual int? MaxHazSheathTempF { get; set; }

    public virtual int? MaxHazSheathTempC { get; set; }

    public virtual int? MaxSheathTempF { get; set; }

    public virtual int? MaxSheathTempC { get; set; }

    public virtual int? MinVAC { get; set; }

    [Required]
    public virtual int MaxVAC { get; set; }

    public virtual int? OperatingAmps { get; set; }

    public virtual int? StartupAmps { get; set; }

    public virtual double? OhmsPerFootAt68F { get; set; }

    public virtual double? AlphaCoefficient { get; set; }

    public virtual double? DiameterFt { get; set; }

    [Required]
    public virtual double CableArea { get; set; }

    public virtual int? MaxLengthFt { get; set; }

    public virtual double? WPCM { get; set; }

    [Required]
    public virtual int CableFamilyID { get; set; }

    [Required]
    public virtual int CableNumber { get; set; }

    [Required]
    public virtual bool IsAvailable { get; set; }

    public virtual double? OhmsPerZone { get; set; }

    #endregion Public Properties

	#region Navigation Classes

    /// <summary>
    /// Navigation lists start as empty collections, so callers can add to them without a null
    /// check, including on instances built from a null source.
    /// </summary>
    public virtual List<CableCoefficient> CableCoefficients { get; set; } = [];
    public virtual List<CablePart> CableParts { get; set; } = [];
    public virtual List<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries { get; set; } = [];
    public virtual List<DesignMIQHeater> DesignMIQHeaters { get; set; } = [];
    public virtual List<DesignSegment> DesignSegments { get; set; } = [];
    public virtual List<Segment> Segments { get; set; } = [];

	#endregion
}
