/*
 * Describes a heating cable family: its identity, electrical coefficients, stored temperature
 * limits in paired Celsius and Fahrenheit fields, type flags, and the related certifications,
 * cables, compatibilities and HTSX limit sets. Besides the stored limits, the methods derive
 * limits either for a circuit and voltage or for an explicit metric flag, voltage, division-1 flag
 * and control type. Only the certification compatibilities, the area classification details and
 * the two HTSX limit sequences are settable; all other members are read-only to callers.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.DTO;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public interface ICableFamily
    {
        #region Properties

        /// <summary>
        /// Nullable, like the three conductor coefficients, so a family may lack bus wire data and
        /// callers must handle null.
        /// </summary>
        double? BusWireAlphaCoefficient { get; }

        double? BusWireOhmsPerFootAt68F { get; }

        System.Collections.Generic.List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }

        System.Collections.Generic.List<CableFamilyCertification> CableFamilyCertifications { get; }

        /// <summary>
        /// Declared separately from ID; nothing in the interface ties the two values together.
        /// </summary>
        int CableFamilyID { get; }

        string CableFamilyName { get; }

        System.Collections.Generic.List<Cable> Cables { get; }

        string CatalogFormatArg0 { get; }

        System.Collections.Generic.List<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities { get; }

        /// <summary>
        /// HTSX Project Area Classification Details
        /// For linq to entities
        /// </summary>
        System.Collections.Generic.IEnumerable<AreaClassificationInfo> CircuitAreaClassificationDetails { get; set; }

        /// <summary>
        /// HTSX Project MAit, Max Exposure, Max Intermittent Temperature information for Circuit design constraints
        /// For Linq to entities
        /// </summary>
        System.Collections.Generic.IEnumerable<HtsxTemperatureControl> CircuitHtsxTemperatureLimits { get; set; }

        System.Collections.Generic.List<Compatibility> Compatibilities { get; }

        double? ConductorCoefficient1 { get; }

        double? ConductorCoefficient2 { get; }

        double? ConductorCoefficient3 { get; }

        bool Deprecated { get; }

        string Description { get; }

        string DescriptionShort { get; }

        e_CableFamily EnumValue { get; }

        bool HasOptionFOJ { get; }

        int ID { get; }

        bool IsHTSX { get; }

        bool IsIntermittent { get; }

        bool IsMIQ { get; }

        bool IsParallel { get; }

        bool IsTEKorHTEK { get; }

        bool IsTESH { get; }

        bool IsUSPartNumber { get; }

        bool IsValidForNonMetallicPipe { get; }

        bool IsVSX { get; }

        /// <summary>
        /// Exposure and maintain limits are plain ints in both units, while the intermittent on and
        /// off limits and the hazardous sheath limit are nullable and may be missing.
        /// </summary>
        int MaxExposureTempC { get; }

        int MaxExposureTempF { get; }

        int? MaxHazSheathTempF { get; }

        int? MaxIntermittentOffTempC { get; }

        int? MaxIntermittentOffTempF { get; }

        int? MaxIntermittentOnTempC { get; }

        int? MaxIntermittentOnTempF { get; }

        int MaxMaintainTempC { get; }

        int MaxMaintainTempF { get; }

        int MaxOpConductorTempF { get; }

        int? MaxOperatingAmps { get; }

        int? MaxStartupAmps { get; }

        double? MaxWattDensityPerFoot { get; }

        /// <summary>
        /// Both metallic channel derating factors are non-nullable, while the non-metallic factor
        /// is nullable.
        /// </summary>
        double MetallicPipeChannelDeratingFactor { get; }

        double MetallicPipeChannelDeratingFactorTop { get; }

        int? NextOrdinalID { get; }

        double? NonMetallicPipeChannelDeratingFactor { get; }

        int NumberOfConductors { get; }

        /// <summary>
        /// HTSX Project Segment Type information for Segment Level Limits.
        /// For Linq to entities
        /// </summary>
        System.Collections.Generic.IEnumerable<HtsxTemperatureControl> HtsxTemperatureLimits { get; set; }

        double? SpiralChannelHeight { get; }

        double StandardChannelHeight { get; }

        bool SupportsOrganicsExposure { get; }

        /// <summary>
        /// Three-valued, so null is distinct from false and callers should compare against true or
        /// false explicitly.
        /// </summary>
        bool? Zoned { get; }

        #endregion Properties

        #region Methods

        CableFamilyCertification GetCableFamilyCertification(Circuit circuit);

        /// <summary>
        /// Returns an already ordered sequence, so callers can append ThenBy keys; the primary sort
        /// key is chosen by the implementation.
        /// </summary>
        System.Linq.IOrderedEnumerable<Cable> GetCablesForHeaterVoltage(double dHeaterVoltage);

        /// <summary>
        /// The circuit-based methods take a Circuit where the later overloads take explicit
        /// isMetric, division-1 and control type arguments.
        /// </summary>
        int GetMaxExposureTemp(Circuit circuit, double voltage);

        double? GetMaxIntermittentOnTemp(Circuit circuit, double voltage);

        /// <summary>
        /// Takes no voltage and returns int?, unlike GetMaxIntermittentOnTemp, which takes a
        /// voltage and returns double?.
        /// </summary>
        int? GetMaxIntermittentTemp(Circuit circuit);

        double GetMaxMaintainTemp(Circuit circuit, double voltage);

        double GetMaxMaintainTempImperial(Circuit circuit, double voltage);

        double? GetMaxMaintenanceTempForHeaterVoltage(Circuit circuit, double dHeaterVoltage);

        /// <summary>
        /// Has the same parameter list as the MaxMaintainTemp overload below; the interface
        /// requires both names but does not state that they agree.
        /// </summary>
        double GetMaxMaintainTemp(bool isMetric, double voltage, bool isCircuitDiv1, TemperatureControlType controlType);

        bool HTSX480VRulesAreValid(double voltage);

        double MaxMaintainTemp(bool isMetric, double voltage);

        double MaxMaintainTemp(bool isMetric, double voltage, bool isCircuitDiv1, TemperatureControlType controlType);
        /// <summary>
        /// These three take only a metric flag and a voltage; exposure is non-nullable here, while
        /// both intermittent limits are nullable.
        /// </summary>
        int MaxExposureTemp(bool isMetric, double voltage);
        double? MaxIntermittentOffTemp(bool isMetric, double voltage);
        double? MaxIntermittentOnTemp(bool isMetric, double voltage);

        #endregion Methods
    }
}
