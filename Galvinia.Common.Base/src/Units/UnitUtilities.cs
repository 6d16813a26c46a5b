namespace Galvinia.Common.Base.Units
{
    #region Using Directives
        using System;
        using System.Globalization;
        using System.Reflection;

        using Galvinia.Common.Resources;
    #endregion

    /// <summary>
    /// Class for getting a given unit type and unit system's symbol
    /// </summary>
    public static class UnitUtilities
    {
        #region Get the Unit Symbol

        /// <summary>
        /// Gets the unit symbol.
        /// </summary>
        /// <param name="unitType">Type of the unit.</param>
        /// <param name="unitSystem">The unit system.</param>
        /// <param name="unitScale">The unit scale.</param>
        /// <returns></returns>
        public static string GetUnitSymbol(UnitType unitType, UnitSystem unitSystem, UnitScale unitScale = UnitScale.Default)
        {
            string sUnitSymbol;

            // The listed types use resource strings directly. VoltageAC, Power, Current,
            // Percentage, CatalogPartCount, Time and WireGauge get the same symbol in both
            // systems.
            switch (unitType)
            {
                case UnitType.Temperature:
                    // Any system other than Metric, including Unknown, gets the imperial symbol.
                    // The same holds for every two-way choice below.
                    sUnitSymbol = (unitSystem == UnitSystem.Metric) ? ExternalMessages.UNIT_Temperature_C : ExternalMessages.UNIT_Temperature_F;
                    break;

                case UnitType.VoltageAC:
                    sUnitSymbol = ExternalMessages.UNIT_Voltage_Vac;
                    break;

                case UnitType.Power:
                    sUnitSymbol = ExternalMessages.UNIT_Power_W;
                    break;

                case UnitType.Density:
                    sUnitSymbol = (unitSystem == UnitSystem.Metric) ? ExternalMessages.UNIT_Density_kg_m3 : ExternalMessages.UNIT_Density_lb_ft3;
                    break;

                case UnitType.SpecificHeat:
                    sUnitSymbol = (unitSystem == UnitSystem.Metric) ? ExternalMessages.UNIT_SpecificHeat_J_kgC : ExternalMessages.UNIT_SpecificHeat_BTU_lbF;
                    break;

                case UnitType.Speed:
                    sUnitSymbol = (unitSystem == UnitSystem.Metric) ? ExternalMessages.UNIT_Speed_km_h : ExternalMessages.UNIT_Speed_mph;
                    break;

                case UnitType.Percentage:
                    sUnitSymbol = ExternalMessages.UNIT_Percentage;
                    break;

                case UnitType.Current:
                    sUnitSymbol = ExternalMessages.UNIT_Current_A;
                    break;
                case UnitType.LatentHeat:
                   sUnitSymbol = (unitSystem == UnitSystem.Metric) ? ExternalMessages.UNIT_LatentHeat_J_kg : ExternalMessages.UNIT_LatentHeat_BTU_lb;
                    break;

                case UnitType.ThermalConductivity:
                   sUnitSymbol = (unitSystem == UnitSystem.Metric) ? ExternalMessages.UNIT_ThermalConductivity_W_mC 
                   : ExternalMessages.UNIT_ThermalConductivity_BTUin_hrft2F;
                    break;

                case UnitType.PowerPerUnitLength:
                   sUnitSymbol = (unitSystem == UnitSystem.Metric) ? ExternalMessages.UNIT_PowerPerUnitLength_W_m 
                   : ExternalMessages.UNIT_PowerPerUnitLength_W_ft;
                    break;

                case UnitType.CatalogPartCount:
                    sUnitSymbol = ExternalMessages.UNIT_CatalogPartCount_EA;
                    break;

                // These types have no symbol and return an empty string, never null.
                case UnitType.None:
                case UnitType.Count:
                case UnitType.Ratio:
                case UnitType.Currency:
                    sUnitSymbol = string.Empty;
                    break;

                case UnitType.Time:
                case UnitType.TimeMinute:
                    sUnitSymbol = ExternalMessages.UNIT_Time_hrs;
                    break;

                case UnitType.WireGauge:
                    sUnitSymbol = ExternalMessages.UNIT_WireGauge_AWG;
                    break;
                default:
                    // Only this path uses unitScale. When no matching enum type exists, the result
                    // is an empty string.
                    var eUnit = GetUnit(unitType, unitSystem, unitScale);
                    sUnitSymbol = eUnit != null ? ((Enum)eUnit).GetLocalizedDescription() : string.Empty;
                    break;
            }

            return sUnitSymbol;
        }

        #endregion Get the Unit Symbol

        #region Number Formatting

        /// <summary>
        /// Formats the string.
        /// </summary>
        /// <param name="numberType">Type of the number.</param>
        /// <returns></returns>
        public static string FormatString(NumberType numberType)
        {
            // Any number type not listed below keeps "g", which gives "{0:g}".
            var nDecimals = 0;
            var sSizeFormat = "g";

            switch (numberType)
            {
                case NumberType.Integer:
                    // "f0" rather than "d": the values formatted are doubles, which "d" rejects.
                    sSizeFormat = "f0";
                    break;
                
                case NumberType.Decimal0:
                case NumberType.Decimal1:
                case NumberType.Decimal2:
                case NumberType.Decimal3:
                case NumberType.Decimal4:
                    // Subtracting 10 follows the numbering in NumberTypeExtensions, so a value of
                    // 12 gives "f2". A value below 10 would leave a bare "f".
                    nDecimals = (int)numberType - 10;
                    sSizeFormat = "f" + (nDecimals >= 0 ? nDecimals.ToString(CultureInfo.InvariantCulture) : string.Empty);
                    break;

                case NumberType.DecimalVariable3:
                    nDecimals = (int)numberType - 30;
                    // A value of 33 gives "0.###", so 1.5 prints as "1.5" with no trailing zeros.
                    sSizeFormat = "0." + new string('#', nDecimals);
                    break;

                case NumberType.Money0:
                case NumberType.Money2:
                    nDecimals = (int)numberType - 20;
                    sSizeFormat = "f" + (nDecimals >= 0 ? nDecimals.ToString(CultureInfo.InvariantCulture) : string.Empty);
                    break;
            }

            // The result is a whole composite format item, such as "{0:f2}", ready to pass to
            // string.Format.
            return "{0:" + sSizeFormat + "}";
        }

        /// <summary>
        /// Formats the double.
        /// </summary>
        /// <param name="number">The number.</param>
        /// <param name="numberType">Type of the number.</param>
        /// <returns></returns>
        public static string FormatDouble(double? number, NumberType numberType)
        {
            // CurrentCulture decides the decimal separator, so 1.5 with "f2" prints "1,50" under a
            // comma culture. A null number formats as an empty string.
            return string.Format(CultureInfo.CurrentCulture, FormatString(numberType), number);
        }

        #endregion Number Formatting

        #region Unit Handling Methods

        /// <summary>
        /// Gets the unit.
        /// </summary>
        /// <param name="unitType">Type of the unit.</param>
        /// <param name="unitSystem">The unit system.</param>
        /// <param name="unitScale">The unit scale.</param>
        /// <returns></returns>
        public static object GetUnit(UnitType unitType, UnitSystem unitSystem, UnitScale unitScale)
        {
            // The type name is the UnitType namespace followed by the unit type name and then the
            // system name. Without an assembly name, Type.GetType searches only the calling
            // assembly and mscorlib, and the false argument makes it return null instead of
            // throwing.
            var enumValue = (Int32)unitScale;
            
            // Compute the concrete enum type we're after.
            var typeImperialMetricEnum = Type.GetType( typeof(UnitType).Namespace + "." + unitType.GetCanonicalName() + unitSystem.GetCanonicalName(), false );

            // Check that it exists -- it may not always be defined...
            if(typeImperialMetricEnum != null && typeImperialMetricEnum.IsEnum)
            {
                // Step the value down towards 0 until we find a defined value.
                var nStep = enumValue.CompareTo(0);
                // The loop steps toward zero one at a time. A scale of 3 with only 0 and 1 defined
                // tries 3, then 2, then stops at 1, and negative scales step upward. It also stops
                // at 0 even when 0 is not defined.
                while (!Enum.IsDefined(typeImperialMetricEnum, enumValue) && enumValue != 0)
                {
                    enumValue -= nStep;
                }

                // The result is a boxed value of the found enum type, not a UnitType, so
                // GetUnitSymbol casts it to Enum.
                return Enum.ToObject(typeImperialMetricEnum, enumValue);
            }

            // It doesn't exist -- return null.
            return null;
        }

        /// <summary>
        /// Gets the type of the unit category.
        /// </summary>
        /// <param name="unitType">Type of the unit.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentOutOfRangeException">unitType;Cannot automatically determine the ProjectPreferenceCategory to use based on this specified unitType.</exception>
        public static ProjectPreferenceCategory GetUnitTypeCategory(this UnitType unitType)
        {
            // Types with separate metric and imperial units map to Temperature or General; the
            // others map to Invariant. Unlisted types throw, and so does the two-argument
            // UnitSpecification.GetUnit.
            switch (unitType)
            {
                case UnitType.Temperature:
                    return ProjectPreferenceCategory.Temperature;

                case UnitType.Length:
                case UnitType.Density:
                case UnitType.SpecificHeat:
                case UnitType.Speed:
                case UnitType.LatentHeat:
                case UnitType.ThermalConductivity:
                case UnitType.PowerPerUnitLength:
                    return ProjectPreferenceCategory.General;

                case UnitType.VoltageAC:
                case UnitType.Power:
                case UnitType.Current:
                case UnitType.Time:
                case UnitType.TimeMinute:
                case UnitType.WireGauge:
                    return ProjectPreferenceCategory.Invariant;

                case UnitType.None:
                case UnitType.Percentage:
                case UnitType.Count:
                case UnitType.CatalogPartCount:
                case UnitType.Ratio:
                    return ProjectPreferenceCategory.Invariant;

                case UnitType.Currency:
                    return ProjectPreferenceCategory.Invariant;                

                default:
                    throw new ArgumentOutOfRangeException("unitType", unitType, "Cannot automatically determine the ProjectPreferenceCategory to use based on this specified unitType.");
            }
        }

        #endregion Unit Handling Methods
    }

    /// <summary>
    /// Class that contains helpful conversion methods in it
    /// </summary>
    public static class UnitConverter
    {
        #region Conversion Methods

        /// <summary>
        /// Converts a Fahrenheit temperature to a Celsius temperature
        /// </summary>
        /// <param name="dTempF">The temporary F.</param>
        /// <returns></returns>
        public static double FahrenheitToCelsius(double dTempF)
        {
            // For example, 212 gives 100.
            return (dTempF - 32.0) / 1.8;
        }

        /// <summary>
        /// Converts a Celsius temperature to a Fahrenheit temperature
        /// </summary>
        /// <param name="dTempC">The temporary C.</param>
        /// <returns></returns>
        public static double CelsiusToFahrenheit(double dTempC)
        {
            return dTempC * 1.8 + 32;
        }

        /// <summary>
        /// Converts a Fahrenheit temperature to a Celsius temperature
        /// </summary>
        /// <param name="iTempF">The temporary F.</param>
        /// <returns></returns>
        public static int FahrenheitToCelsius(int iTempF)
        {
            // Integer division truncates toward zero. 100 gives 340 / 9 = 37 where the double
            // overload gives 37.78, and 0 gives -17 rather than -17.78. Multiplying before
            // dividing keeps the remainder until the last step.
            return (iTempF - 32) * 5 / 9;
        }

        /// <summary>
        /// Converts a Celsius temperature to a Fahrenheit temperature
        /// </summary>
        /// <param name="iTempC">The temporary C.</param>
        /// <returns></returns>
        public static int CelsiusToFahrenheit(int iTempC)
        {
            // For example, 37 gives 333 / 5 = 66 and then 98, where the double overload gives
            // 98.6.
            return iTempC * 9 / 5 + 32;
        }

        #endregion Conversion Methods
    }
}
