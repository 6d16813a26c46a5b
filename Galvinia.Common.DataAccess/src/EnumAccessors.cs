/*
 * Extension methods that turn a value of one of the e_ lookup enums into the matching entity row.
 * Every method casts the enum to int and passes it to Get on the corresponding table of a
 * CompuTraceDataContext, so each enum member's numeric value must equal the key of its row. The
 * context argument is optional: when omitted or null, the shared
 * CompuTraceDataContext.DefaultDataContext is used. The methods share one signature shape and
 * differ only in enum type and table, so overload resolution picks the right one from the
 * receiver's enum type.
 */
using System.Runtime.CompilerServices;
using Galvinia.Common.Base;

namespace Galvinia.Common.DataAccess
{
  public static class EnumAccessors
  {
    /// <summary>
    /// The ?? is evaluated per call, so an explicit context always wins and the default is read
    /// only when none is given; the returned row comes from whichever context supplied the table.
    /// </summary>
    public static AluminumTape GetEntity(this e_AluminumTape id, CompuTraceDataContext context = null)
    {
      // Example: an enum member whose value is 4 calls AluminumTapes.Get(4); the member's name
      // plays no part in the lookup.
      return (context ?? CompuTraceDataContext.DefaultDataContext).AluminumTapes.Get((int)id);
    }

    public static AnalysisType GetEntity(this e_AnalysisType id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).AnalysisTypes.Get((int)id);
    }

    public static CableFamily GetEntity(this e_CableFamily id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).CableFamilies.Get((int)id);
    }

    public static CatalogPart GetEntity(this e_CatalogPart id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).CatalogParts.Get((int)id);
    }

    public static ChemicalExposure GetEntity(this e_ChemicalExposure id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).ChemicalExposures.Get((int)id);
    }

    public static CircuitBreakerType GetEntity(this e_CircuitBreakerType id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).CircuitBreakerTypes.Get((int)id);
    }

    public static CircuitConfiguration GetEntity(this e_CircuitConfiguration id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).CircuitConfigurations.Get((int)id);
    }

    public static CircumferentialFixingTape GetEntity(this e_CircumferentialFixingTape id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).CircumferentialFixingTapes.Get((int)id);
    }

    public static ElectricalStandardsAgency GetEntity(this e_ElectricalStandardsAgency id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).ElectricalStandardsAgencies.Get((int)id);
    }

    public static ElectricalStandardsClass GetEntity(this e_ElectricalStandardsClass id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).ElectricalStandardsClasses.Get((int)id);
    }

    public static HeatSinkCableCalculation GetEntity(this e_HeatSinkCableCalculation id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).HeatSinkCableCalculations.Get((int)id);
    }

    public static HeatSinkType GetEntity(this e_HeatSinkType id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).HeatSinkTypes.Get((int)id);
    }

    public static InstallationMethod GetEntity(this e_InstallationMethod id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).InstallationMethods.Get((int)id);
    }

    public static InsulationSize GetEntity(this e_InsulationSize id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).InsulationSizes.Get((int)id);
    }

    /// <summary>
    /// The three MIQ lookups each take their own enum type, so a value of one cannot reach
    /// another's table without an explicit cast.
    /// </summary>
    public static MIQQuickDisconnect GetEntity(this e_MIQQuickDisconnect id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).MIQQuickDisconnects.Get((int)id);
    }

    public static MIQUsageMarking GetEntity(this e_MIQUsageMarking id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).MIQUsageMarkings.Get((int)id);
    }

    public static MIQMethodOfProtection GetEntity(this e_MIQMethodOfProtection id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).MIQMethodOfProtections.Get((int)id);
    }

    public static NodeType GetEntity(this e_NodeType id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).NodeTypes.Get((int)id);
    }

    /// <summary>
    /// The enum type e_TClass maps to the TClasses table; this pairing, like every other here, is
    /// fixed in code and must be kept in step when enums or tables change.
    /// </summary>
    public static TClass GetEntity(this e_TClass id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).TClasses.Get((int)id);
    }

    /// <summary>
    /// The enum is e_TemperatureControl but the table is TemperatureControlTypes; the return type
    /// follows the table, not the enum name.
    /// </summary>
    public static TemperatureControlType GetEntity(this e_TemperatureControl id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).TemperatureControlTypes.Get((int)id);
    }

    public static WeatherBarrier GetEntity(this e_WeatherBarrier id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).WeatherBarriers.Get((int)id);
    }

    /// <summary>
    /// Adding a lookup table means adding another method of this shape; without one, values of the
    /// new enum have no GetEntity overload.
    /// </summary>
    public static CircuitEquipmentCoordinatesType GetEntity(this e_CircuitEquipmentCoordinatesType id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).CircuitEquipmentCoordinatesTypes.Get((int)id);
    }

    public static CircuitReferenceDrawingType GetEntity(this e_CircuitReferenceDrawingType id, CompuTraceDataContext context = null)
    {
      return (context ?? CompuTraceDataContext.DefaultDataContext).CircuitReferenceDrawingTypes.Get((int)id);
    }
  }
}
