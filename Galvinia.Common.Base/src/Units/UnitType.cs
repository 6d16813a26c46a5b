namespace Galvinia.Common.Base.Units
{
    /// <summary>
    /// The list of possible units.  Separated into unit systems.
    /// </summary>
    /// <remarks>
    /// Order of magnitudes where necessary are <c>Scale</c> prefixes.
    /// Within metric for example there are four order of magnitude variations
    /// for legth.
    /// </remarks>
    public enum UnitType
    {
        /// <summary>
        /// No type of unit.
        /// </summary>
        None = 0,
        // 1 <= n <= 99: reserved keys
        
        /// <summary>
        /// Any type of length inc. imperial and metric.
        /// </summary>
        Length = 1,
        
        /// <summary>
        /// Any type of temperature.
        /// </summary>
        Temperature = 2,
        
        /// <summary>
        /// AC voltage.
        /// </summary>
        VoltageAC = 3,
        
        /// <summary>
        /// Any type of power.
        /// </summary>
        Power = 4,
        
        /// <summary>
        /// Any type of density.
        /// </summary>
        Density = 5,
        
        /// <summary>
        /// Specific heat.
        /// </summary>
        SpecificHeat = 6,
        
        /// <summary>
        /// Any speed.
        /// </summary>
        Speed = 7,
        
        /// <summary>
        /// Base percentage.
        /// </summary>
        Percentage = 8,
        
        /// <summary>
        /// Electrical current measured in Amps.
        /// </summary>
        Current = 9,
        
        /// <summary>
        /// Latent heat F760
        /// </summary>
        LatentHeat = 10,
        
        /// <summary>
        /// Thermal conductivity F458
        /// </summary>
        ThermalConductivity = 11,
        
        /// <summary>
        /// Heat loss unit for cable.
        /// </summary>
        PowerPerUnitLength = 12,

        /// <summary>
        /// Unit for measuring time
        /// </summary>
        Time = 13,

        /// <summary>
        /// Unit for measuring wire gauge
        /// </summary>
        WireGauge = 14,

        /// <summary>
        /// Represents a whole counted number; not subject to separated display format.
        /// </summary>
        Count = 100,
        
        /// <summary>
        /// Catalog number; looks like a count, but displayed differently.
        /// </summary>
        CatalogPartCount = 101,
        
        /// <summary>
        /// Percentage unit.
        /// </summary>
        Ratio = 200,
        
        /// <summary>
        /// Currency.  May need to break this down into more subunits.
        /// </summary>
        Currency = 300,

        // N.b. keep in mind none of these are in the DB yet.
        HeatFlux = 15,
        TimeMinute = 16,
    }
}
