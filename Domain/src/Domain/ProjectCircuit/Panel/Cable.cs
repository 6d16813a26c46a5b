/*
 * Catalog entry for one cable: catalog number with two optional format arguments, temperature,
 * voltage, current, resistance and size limits. It also holds its CableFamily and the segments and
 * design segments that use it. IsAvailable is a stored flag; nothing here filters on it.
 */
namespace Domain.ProjectCircuit.Panel 
{ 
	using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

	public class Cable
	{
		public Cable()
		{
			this.DesignSegments = new HashSet<DesignSegment>();
			this.Segments = new HashSet<Segment>();
		}

        [Key]
		public int CableID { get; set; }
		public string CatalogNumber { get; set; }
		/// <summary>
		/// The @ prefix only marks a verbatim identifier, so the property and column names are
		/// CatalogFormatArg1 and CatalogFormatArg2.
		/// </summary>
		public decimal? @CatalogFormatArg1 { get; set; }
		public int? @CatalogFormatArg2 { get; set; }
		/// <summary>
		/// Each temperature limit is stored twice, in Fahrenheit and in Celsius, as separate
		/// columns. Nothing converts one to the other, so both halves of a pair must be written
		/// together.
		/// </summary>
		public int MaxOpConductorTempF { get; set; }
		public int MaxOpConductorTempC { get; set; }
		public int MaxHazConductorTempF { get; set; }
		public int MaxHazConductorTempC { get; set; }
		public int? MaxHazSheathTempF { get; set; }
		public int? MaxHazSheathTempC { get; set; }
		public int? MaxSheathTempF { get; set; }
		public int? MaxSheathTempC { get; set; }
		public int? MinVAC { get; set; }
		public int MaxVAC { get; set; }
		public int? OperatingAmps { get; set; }
		public int? StartupAmps { get; set; }
		public double? OhmsPerFootAt68F { get; set; }
		public double? AlphaCoefficient { get; set; }
		public double? DiameterFt { get; set; }
		public double CableArea { get; set; }
		public int? MaxLengthFt { get; set; }
		public double? WPCM { get; set; }
		public int CableFamilyID { get; set; }
		public int CableNumber { get; set; }
		public bool IsAvailable { get; set; }
		public double? OhmsPerZone { get; set; }
	
		public virtual CableFamily CableFamily { get; set; }
		public virtual ICollection<DesignSegment> DesignSegments { get; set; }
		public virtual ICollection<Segment> Segments { get; set; }
	}
}
