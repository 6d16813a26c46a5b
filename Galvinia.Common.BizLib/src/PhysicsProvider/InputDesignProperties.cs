using System;
using Galvinia.Common.Base;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
  /// <summary>
  /// System input declarations
  /// </summary>
  public class InputDesignProperties
  {
    #region Input properties

    /// <summary>
    /// Row no this design is associated with (only needed by order entry)
    /// </summary>
    public int? ExcelRowNumber { get; set; }

    /// <summary>
    /// Application required
    /// </summary>
    public int Application { get; set; }

    /// <summary>
    /// The Process temperature
    /// </summary>
    public int ProcessTemperature { get; set; }

    /// <summary>
    /// Minimum Ambient temperature
    /// </summary>
    public int MinimumAmbientTemperature { get; set; }

    /// <summary>
    /// Normal Startup Ambient
    /// </summary>
    public int StartupAmbient { get; set; }

    /// <summary>
    /// Total PipeLength
    /// </summary>
    public int PipeLength { get; set; }

    /// <summary>
    /// Pipe Size in inches
    /// </summary>
    public double PipeSize { get; set; }

    /// <summary>
    /// Pipe Diameter
    /// </summary>
    public int PipeDiameter { get; set; }

    /// <summary>
    /// Pipe Material required
    /// </summary>
    public e_PipeMaterialIndex PipeMaterial { get; set; }

    /// <summary>
    /// Installation Method 
    /// </summary>
    public e_InstallationMethod InstallationMethod { get; set; }

    /// <summary>
    /// Wall/Scheduled
    /// </summary>
    public string WallOrSch { get; set; }

    /// <summary>
    /// Pipe Schedule
    /// </summary>
    public int PipeSch { get; set; }

    /// <summary>
    /// Pipe Wall Thickness
    /// </summary>
    public int PipeWallThickness { get; set; }

    /// <summary>
    /// User input Safety Factor
    /// </summary>
    public int SafetyFactor { get; set; }

    /// <summary>
    /// Select Cable voltage
    /// </summary>
    public int Voltage { get; set; }

    /// <summary>
    /// Select Cable Family
    /// </summary>
    public e_CableFamily CableFamily { get; set; }

    /// <summary>
    /// Override of cable index
    /// </summary>
    public int CabOverrideIndex { get; set; }

    /// <summary>
    /// Circuit Index, use any or choose one to force
    /// </summary>
    public int? CircuitIndex { get; set; }

    /// <summary>
    /// Over design placed on the heater set i.e. using a higher rated heater than is necessary/required
    /// Supply value as %
    /// </summary>
    public int? Overdesign { get; set; }


    #region part f

    /// <summary>
    /// Insulation Type
    /// </summary>
    public e_InsulationType InsulationType { get; set; }

    /// <summary>
    /// Insulation Thickness
    /// </summary>
    public double InsulationThickness { get; set; }

    /// <summary>
    /// Insulation K Value
    /// </summary>
    public int? InsulationKValue { get; set; }

    /// <summary>
    /// Space Insulation Sizing inches
    /// </summary>
    public string InsulationSizing { get; set; }

    /// <summary>
    /// Weather barrier
    /// </summary>
    public e_WeatherBarrier WeatherBarrier { get; set; }

    #endregion

    /// <summary>
    /// Wind Speed mph
    /// </summary>
    public int WindSpeed { get; set; }

    /// <summary>
    /// MAXIMUM EXPOSURE temperature
    /// </summary>
    public int? MaxExpTemperature { get; set; }

    /// <summary>
    /// Product Max. Temperature
    /// </summary>
    public int MaxProdTemperature { get; set; }

    /// <summary>
    /// Max Parallel Passes
    /// </summary>
    public int MaxParallelPasses { get; set; }

    /// <summary>
    /// Max. Power Points
    /// </summary>
    public int MaxPowerPoints { get; set; }

    /// <summary>
    /// Max CB Size
    /// </summary>
    public int CircuitBreakerSize { get; set; }

    /// <summary>
    /// Circuit Breaker type
    /// </summary>
    public e_CircuitBreakerType CircuitBreakerType { get; set; }
    
    /// <summary>
    /// Pass Configuration
    /// </summary>
    public e_PassConfiguration PassConfiguration { get; set; }


    #region part g

    /// <summary>
    /// Temperature Control Type
    /// </summary>
    public e_TemperatureControl TemperatureControlTypeId { get; set; }

    /// <summary>
    /// Cut-out Temperature Ambient
    /// </summary>
    public int AmbientSensingSetpoint { get; set; }

    /// <summary>
    /// High Limit set point
    /// </summary>
    public int? HighLimitSetpoint { get; set; }

    /// <summary>
    /// Area Classification
    /// </summary>
    public string AreaClassification { get; set; }

    /// <summary>
    /// T Classification
    /// </summary>
    public e_TClass TClassID { get; set; }

    /// <summary>
    /// Auto Ignition Temp
    /// </summary>
    public int AutoIgnitionTemperature { get; set; }

    /// <summary>
    /// Max Voltage
    /// </summary>
    public int OverVoltage { get; set; }

    /// <summary>
    /// Max Ambient temperature
    /// </summary>
    public int MaxAmbientTemperature { get; set; }

    /// <summary>
    /// Stabilize Or Limit %
    /// </summary>
    public int? StabilizeOrLimiter { get; set; }

    /// <summary>
    /// Include short circuit
    /// </summary>
    public int? IncludeShortCircuit { get; set; }

    #endregion

    /// <summary>
    /// Number of valves included in the system
    /// </summary>
    public int NumberOfValves { get; set; }

    /// <summary>
    /// Allowance made for each valve
    /// </summary>
    public double ValveAllowance { get; set; }
    
    /// <summary>
    /// Number of flanges included in the system 
    /// </summary>
    public int NumberOfFlanges { get; set; }

    /// <summary>
    /// Allowance made for each flange
    /// </summary>
    public double FlangeAllowance { get; set; }

    /// <summary>
    /// Number of supports
    /// </summary>
    public int NumberOfSupports { get; set; }

    /// <summary>
    /// Allowance made for each support
    /// </summary>
    public double SupportsAllowance { get; set; }

    /// <summary>
    /// Number of pumps
    /// </summary>
    public int NumberOfPumps { get; set; }

    /// <summary>
    /// Allowance made for pumps
    /// </summary>
    public int PumpsAllowance { get; set; }

    /// <summary>
    /// Additional miscellaneous (e.g. equipment, personnel, etc)
    /// </summary>
    public double MiscAllowance { get; set; }


    #region part h

    /// <summary>
    /// Number of splices
    /// </summary>
    public int NumberOfSplices { get; set; }

    /// <summary>
    /// Allowance per splice
    /// </summary>
    public double SpliceAllowance { get; set; }

    /// <summary>
    /// Allowance made for each kit
    /// </summary>
    public double TerminationAllowance { get; set; }

    /// <summary>
    /// Number of tees
    /// </summary>
    public int NumberOfTees { get; set; }
    
    /// <summary>
    /// Allowance for tees
    /// </summary>
    public double TeeAllowance { get; set; }

    #endregion


    #region part i

    //
    // Heat up and Cool Down Rate
    //
    /// <summary>
    /// Hazop Starting temperature metric
    /// </summary>
    public int? InitialTemperature { get; set; }

    /// <summary>
    /// Hazop Final temperature
    /// </summary>
    public int? FinalTemperature { get; set; }

    /// <summary>
    /// Hazop Product Code
    /// </summary>
    public int? ProductCode { get; set; }

    /// <summary>
    /// Hazop Latent Heat Index
    /// </summary>
    public int? LatentHeatIndex { get; set; }

    /// <summary>
    /// Hazop Product Density
    /// </summary>
    public int? ProductDens { get; set; }

    /// <summary>
    /// Hazop Product Specific Heat Capacity
    /// </summary>
    public int? ProductCp { get; set; }

    /// <summary>
    /// Hazop Product Latent Heat
    /// </summary>
    public int? ProductLatentHeat { get; set; }

    /// <summary>
    /// Hazop Temperature of the Phase Change Product in Degrees F
    /// </summary>
    public int? ProductTemperaturePhaseCh { get; set; }


    /// <summary>
    /// Input under design (a percentage below the calculated power requirement to design systems which
    /// can't handle all the load under normal conditions)
    /// </summary>
    public int? Underdesign { get; set; }
    #endregion

    #endregion
  }
}
