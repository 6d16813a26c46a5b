/*
 * Exposes only the temperature-limit part of a cable family: identity, family flags, paired
 * Celsius and Fahrenheit limits, the HTSX limit sets and the methods that derive limits per
 * circuit and voltage. Every member here also appears in ICableFamily with the same signature, yet
 * neither interface extends the other, so a single implementation can satisfy both.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
    using System.Collections.Generic;

    using Galvinia.Common.Base;
    using Galvinia.Common.DomainObjects.DataObjects.DTO;

    public interface ICableFamilyTemperatureLimit
    {
        #region Properties

        int CableFamilyID { get; }

        string CableFamilyName { get; }

        IEnumerable<HtsxTemperatureControl> CircuitHtsxTemperatureLimits { get; set; }

        e_CableFamily EnumValue { get; }
        /// <summary>
        /// These two sequences are the only settable members, so they are filled in from outside
        /// the object.
        /// </summary>
        IEnumerable<HtsxTemperatureControl> HtsxTemperatureLimits { get; set; }

        bool IsHTSX { get; }

        bool IsMIQ { get; }

        bool IsTEKorHTEK { get; }

        bool IsTESH { get; }

        bool IsVSX { get; }

        int MaxExposureTempC { get; }

        int MaxExposureTempF { get; }

        int? MaxIntermittentOffTempC { get; }

        int? MaxIntermittentOffTempF { get; }

        int? MaxIntermittentOnTempC { get; }

        int? MaxIntermittentOnTempF { get; }

        int MaxMaintainTempC { get; }

        int MaxMaintainTempF { get; }
        #endregion

        #region Methods

        int GetMaxExposureTemp(Circuit circuit, double voltage);
        
        double? GetMaxIntermittentOnTemp(Circuit circuit, double voltage);

        int? GetMaxIntermittentTemp(Circuit circuit);


        /// <summary>
        /// One of two GetMaxMaintainTemp overloads: this one takes an explicit unit flag, voltage,
        /// division-1 flag and control type, while the one below takes a circuit and voltage.
        /// </summary>
        double GetMaxMaintainTemp(bool isMetric, double voltage, bool isCircuitDiv1, TemperatureControlType controlType);

        /// <summary>
        /// Gets Mt and Sets HTSX480V Rules
        /// </summary>
        double GetMaxMaintainTemp(Circuit circuit, double voltage);

        double GetMaxMaintainTempImperial(Circuit circuit, double voltage);

        double? GetMaxMaintenanceTempForHeaterVoltage(Circuit circuit, double dHeaterVoltage);

        bool HTSX480VRulesAreValid(double voltage);
        #endregion
    }
}
