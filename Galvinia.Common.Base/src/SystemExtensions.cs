namespace Galvinia.Common.Base
{
    #region Namespace References
    using System;
    using System.ComponentModel;
    #endregion

    /// <summary>
    /// Summary description for SystemExtensions.
    /// </summary>
    public static class SystemExtensions
    {
        #region Double Extensions

        /// <summary>
        /// Converts a number to percentage.
        /// </summary>
        /// <param name="iNumber">The i number.</param>
        /// <returns></returns>
        public static Double ConvertToPercentage(this int iNumber)
        {
            // The cast comes before the division because integer division would turn 10 / 100 into
            // 0. For example, 150 becomes 1.5.
            return (Double)iNumber / 100; // 10 will become 0.10
        }

        /// <summary>
        /// Return Double as nearest integer.
        /// </summary>
        /// <param name="dNumber">The d number.</param>
        /// <returns></returns>
        public static int ConvertToRoundedInteger(this Double dNumber)
        {
            // AwayFromZero rounds halves outward, so 2.5 gives 3 and -2.5 gives -3; the default
            // rounding would give 2 for 2.5. Convert.ToInt32 throws OverflowException for NaN or
            // for a rounded value outside the Int32 range.
            return Convert.ToInt32(Math.Round(dNumber, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Determines whether [is even] [the specified i number].
        /// </summary>
        /// <param name="iNumber">The i number.</param>
        /// <returns>Returns true if the number is an even number; false if not</returns>
        public static bool IsEven(this int iNumber)
        {
            // Zero and negative even numbers also return true, because 0 % 2 and -4 % 2 are both
            // 0.
            return (iNumber % 2 == 0);
        }

        /// <summary>
        /// Determines whether [is odd] [the specified i number].
        /// </summary>
        /// <param name="iNumber">The i number.</param>
        /// <returns>Returns true if the number is an odd number; false if not</returns>
        public static bool IsOdd(this int iNumber)
        {
            return (iNumber % 2 != 0);
        }

        /// <summary>
        /// Ceilings the specified number of decimal places.
        /// </summary>
        /// <param name="dNumber">The d number.</param>
        /// <param name="iDecimalPlaces">The i decimal places.</param>
        /// <returns></returns>
        public static Decimal CeilingDecimal(this Decimal dNumber, int iDecimalPlaces)
        {
            // The shift ends up as 10 to the power iDecimalPlaces. Zero or negative places leave
            // it at 1, which gives a plain ceiling.
            Decimal dShift = 1;
            // From 29 places upward the shift passes the Decimal maximum, so the multiplication
            // inside the loop throws OverflowException.
            for (int i = 1; i <= iDecimalPlaces; i++)
            {
                dShift *= 10;
            }

            // The value is scaled up, rounded toward positive infinity, then scaled back. For
            // example, 1.231 with 2 places becomes 123.1, then 124, then 1.24. Negative values
            // move toward zero, so -1.239 gives -1.23.
            return Math.Ceiling(dNumber * dShift) / dShift;

        }
        #endregion

        #region Convert from Imperial

        /// <summary>
        /// Converts imperial measurement in degrees Fahrenheit to desired system of measurement.
        /// </summary>
        /// <param name="dblNumber">Imperial temperature in degrees Fahrenheit</param>
        /// <param name="eTemperatureUnits">Metric is in Celcius, Imperial is in F degress</param>
        /// <returns></returns>
        public static Double ConvertImperialToProperUnitOfMeasure(this Double dblNumber, e_TemperatureUnits eTemperatureUnits)
        {
            // if metric we must convert number
            if (eTemperatureUnits == e_TemperatureUnits.Celcius)
            {
                // convert back to celcius
                // Fahrenheit = (9/5)*Celsius+32
                // (Fahrenheit-32) = 9/5*C => C = (F-32)*(5/9) = (F-32)/1.8
                return (dblNumber - 32) / 1.8;
            }

            // return original data
            return dblNumber;
        }

        /// <summary>
        /// Converts imperial measurement in feet to desired system of measurement.
        /// </summary>
        /// <param name="dblNumber">Imperial measurement in feet.</param>
        /// <param name="eMetersOrFeetUnit">Metric is in meters, Imperial is in Feet degress</param>
        /// <returns></returns>
        public static Double ConvertImperialToProperUnitOfMeasure(this Double dblNumber, e_MetersOrFeetUnit eMetersOrFeetUnit)
        {
            // if metric we must convert number
            if (eMetersOrFeetUnit == e_MetersOrFeetUnit.Meters)
            {
                // convert back to meters
                //1 feet = 0.305 meters
                return dblNumber / Constants.FEET_IN_ONE_METER;
            }

            // return original data
            return dblNumber;
        }

        /// <summary>
        /// Converts imperial measurement in inches to desired system of measurement.
        /// </summary>
        /// <param name="dblNumber">Imperial measurement in inches.</param>
        /// <param name="eMillimetersOrInchesUnit">Metric is in millimeters, Imperial is in Inch degress</param>
        /// <returns></returns>
        public static Double ConvertImperialToProperUnitOfMeasure(this Double dblNumber, e_MillimetersOrInchesUnit eMillimetersOrInchesUnit)
        {
            // if metric we must convert number
            if (eMillimetersOrInchesUnit == e_MillimetersOrInchesUnit.Millimeters)
            {
                // convert back to millimeters
                return dblNumber / Constants.INCHES_IN_ONE_MILLIMETER; // inches in 1 millimeter
            }

            // return original data
            return dblNumber;
        }

        /// <summary>
        /// Converts imperial measurement in degrees Fahrenheit to desired system of measurement.
        /// </summary>
        /// <param name="iNumber">Imperial temperature in degrees Fahrenheit</param>
        /// <param name="eTemperatureUnits">Metric is in Celcius, Imperial is in F degress</param>
        /// <returns></returns>
        public static Int32 ConvertImperialToProperUnitOfMeasure(this Int32 iNumber, e_TemperatureUnits eTemperatureUnits)
        {
            // This converts through the Double overload and then rounds halves away from zero. For
            // example, 33°F gives 0.556, which becomes 1, and 100°F gives 37.78, which becomes 38.
            return (Int32)Math.Round(((Double)iNumber).ConvertImperialToProperUnitOfMeasure(eTemperatureUnits), MidpointRounding.AwayFromZero);
        }


        /// <summary>
        /// Converts imperial measurement in distance units such as km or miles to metric.
        /// </summary>
        /// <param name="dNumber">Number in miles.</param>
        /// <param name="eKilometersOrMilesUnit">The e kilometers or miles unit.</param>
        /// <returns></returns>
        public static Double ConvertImperialToProperUnitOfMeasure(this Double dNumber, e_KilometersOrMilesUnit eKilometersOrMilesUnit)
        {
            // if metric we must convert number
            if (eKilometersOrMilesUnit == e_KilometersOrMilesUnit.Kilometers)
            {
                // convert back to kilometers
                return dNumber / Constants.MILES_IN_ONE_KILOMETER;
            }

            // return original data
            return dNumber;
        }

        #endregion

        #region Convert to Imperial

        /// <summary>
        /// Converts metric measurement in degrees Celcius to Fahrenheit.
        /// </summary>
        /// <param name="dblNumber">Metric temperature in degrees Celcius</param>
        /// <param name="eTemperatureUnits">Metric is in Celcius, Imperial is in F degress</param>
        /// <returns></returns>
        public static Double ConvertToImperial(this Double dblNumber, e_TemperatureUnits eTemperatureUnits)
        {
            // if metric we must convert number
            if (eTemperatureUnits == e_TemperatureUnits.Celcius)
            {
                // convert back to Fahrenheit
                return (dblNumber * 1.8) + 32;
            }

            // return original data
            return dblNumber;
        }

        /// <summary>
        /// Converts metric measurement in degrees Celcius to Fahrenheit.
        /// </summary>
        /// <param name="dblNumber">Metric temperature in degrees Celcius</param>
        /// <param name="eTemperatureUnits">Metric is in Celcius, Imperial is in F degress</param>
        /// <returns></returns>
        public static Double? ConvertToImperial(this Double? dblNumber, e_TemperatureUnits eTemperatureUnits)
        {
            // if metric we must convert number
            if (eTemperatureUnits == e_TemperatureUnits.Celcius)
            {
                // convert back to Fahrenheit
                return (dblNumber * 1.8) + 32;
            }

            // return original data
            return dblNumber;
        }

        /// <summary>
        /// Converts value from metric units to imperial
        /// </summary>
        /// <param name="dblNumber">The defined metric value.</param>
        /// <param name="eMetersOrFeetUnit">The units of the value.</param>
        /// <returns></returns>
        public static Double ConvertToImperial(this Double dblNumber, e_MetersOrFeetUnit eMetersOrFeetUnit)
        {
            // if metric we must convert number
            if (eMetersOrFeetUnit == e_MetersOrFeetUnit.Meters)
            {
                // convert to feet
                return dblNumber * Constants.FEET_IN_ONE_METER;
            }

            // return original data
            return dblNumber;
        }

        /// <summary>
        /// Converts value from metric units to imperial
        /// </summary>
        /// <param name="dblNumber">The defined metric value.</param>
        /// <param name="eMillimetersOrInchesUnit">The units of the value.</param>
        /// <returns></returns>
        public static Double ConvertToImperial(this Double dblNumber, e_MillimetersOrInchesUnit eMillimetersOrInchesUnit)
        {
            // if metric we must convert number
            if (eMillimetersOrInchesUnit == e_MillimetersOrInchesUnit.Millimeters)
            {
                // convert to inches
                return dblNumber * Constants.INCHES_IN_ONE_MILLIMETER; // inches in 1 millimeter
            }

            // return original data
            return dblNumber;
        }
        #endregion

        #region Convert to Metric

        /// <summary>
        /// Converts the imperial measurement in inches to metric measurement
        /// </summary>
        /// <param name="dblNumber">The double.</param>
        /// <param name="eMillimetersOrInchesUnit">The millimeters or inches unit.</param>
        /// <returns></returns>
        public static Double ConvertToMetric(this Double dblNumber, e_MillimetersOrInchesUnit eMillimetersOrInchesUnit)
        {
            // if imperial we must convert number
            if (eMillimetersOrInchesUnit == e_MillimetersOrInchesUnit.Inches)
            {
                // convert to millimeters
                return dblNumber * Constants.MILLIMETERS_IN_ONE_INCH; // number of mm in 1 inch
            }

            // return original data
            return dblNumber;
        }

        /// <summary>
        /// Converts the imperial measurement in feet to metric measurement
        /// </summary>
        /// <param name="dblNumber">The double.</param>
        /// <param name="eMetersOrFeetUnit">The units of the value.</param>
        /// <returns></returns>
        public static Double ConvertToMetric(this Double dblNumber, e_MetersOrFeetUnit eMetersOrFeetUnit)
        {
            // if imperial we must convert number
            if (eMetersOrFeetUnit == e_MetersOrFeetUnit.Feet)
            {
                // convert from imperial to metric number
                //1 feet = 0.305 meters
                return dblNumber * Constants.METERS_IN_ONE_FOOT;
            }

            // return original data
            return dblNumber;
        }

        /// <summary>
        /// Converts metric measurement in distance units such as km to miles.
        /// </summary>
        /// <param name="dNumber">Number in kilometers.</param>
        /// <param name="eKilometersOrMilesUnit">The e kilometers or miles unit.</param>
        /// <returns></returns>
        public static Double ConvertToImperial(this Double dNumber, e_KilometersOrMilesUnit eKilometersOrMilesUnit)
        {
            // if metric we must convert number
            if (eKilometersOrMilesUnit == e_KilometersOrMilesUnit.Kilometers)
            {
                // convert to miles
                return dNumber * Constants.MILES_IN_ONE_KILOMETER;
            }

            // return original data
            return dNumber;
        }

        /// <summary>
        /// Converts metric temperature in degrees Celcius to Fahrenheit.
        /// </summary>
        /// <param name="iNumber">Metric temperature in degrees Celcius</param>
        /// <param name="eTemperatureUnits">The e temperature units.</param>
        /// <returns></returns>
        public static Int32 ConvertToImperial(this Int32 iNumber, e_TemperatureUnits eTemperatureUnits)
        {
            // This uses the same rounding as the Fahrenheit-to-Celcius Int32 overload. For
            // example, 37°C gives 98.6, which becomes 99.
            return (Int32)Math.Round(((Double)iNumber).ConvertToImperial(eTemperatureUnits), MidpointRounding.AwayFromZero);
        }
        #endregion

        #region Thermal Conductivity Unit Conversion

        /// <summary>
        /// Converts to imperial feet.
        /// </summary>
        /// <param name="dNumber">The d number.</param>
        /// <param name="eThermalConductivityUnit">The e thermal conductivity unit.</param>
        /// <returns></returns>
        public static Double ConvertToImperialFeet(this Double dNumber,
            e_ThermalConductivityUnit eThermalConductivityUnit)
        {
            // All three unit values map onto the feet-based value. Any value that is not a named
            // member throws instead of passing through.
            switch (eThermalConductivityUnit)
            {
                case e_ThermalConductivityUnit.ImperialFeet:
                    return dNumber;

                case e_ThermalConductivityUnit.ImperialInches:
                    // A value per inch becomes a value per foot by dividing by 12, so 6.0 gives
                    // 0.5.
                    return dNumber.ConvertInchesToFeet();

                case e_ThermalConductivityUnit.MetricMeters:
                    // This uses the same factor as ConvertMetricInsulationKValueToBTUPerHourFoot,
                    // so both paths agree: 1.0 gives 0.57782.
                    return dNumber * Constants.BTU_PER_HOUR_FOOT_DEGREE_F_IN_ONE_WATT_PER_METER_DEGREE_C;

                default:
                    throw new InvalidEnumArgumentException("eThermalConductivityUnit",
                        (int)eThermalConductivityUnit, typeof(e_ThermalConductivityUnit));
            }

        }

        /// <summary>
        /// Converts to imperial inches.
        /// </summary>
        /// <param name="dNumber">The d number.</param>
        /// <param name="eThermalConductivityUnit">The e thermal conductivity unit.</param>
        /// <returns></returns>
        public static Double ConvertToImperialInches(this Double dNumber,
            e_ThermalConductivityUnit eThermalConductivityUnit)
        {
            switch (eThermalConductivityUnit)
            {
                case e_ThermalConductivityUnit.ImperialFeet:
                    // A value per foot becomes a value per inch by multiplying by 12, so 0.5 gives
                    // 6.0.
                    return dNumber.ConvertFeetToInches();

                case e_ThermalConductivityUnit.ImperialInches:
                    return dNumber;

                case e_ThermalConductivityUnit.MetricMeters:
                    return dNumber * Constants.BTU_INCH_PER_HOUR_SQUARE_FOOT_DEGREE_F_IN_ONE_WATT_PER_METER_DEGREE_C;

                default:
                    throw new InvalidEnumArgumentException("eThermalConductivityUnit",
                        (int)eThermalConductivityUnit, typeof(e_ThermalConductivityUnit));
            }

        }

        /// <summary>
        /// Converts to metric meters.
        /// </summary>
        /// <param name="dNumber">The d number.</param>
        /// <param name="eThermalConductivityUnit">The e thermal conductivity unit.</param>
        /// <returns></returns>
        public static Double ConvertToMetricMeters(this Double dNumber,
            e_ThermalConductivityUnit eThermalConductivityUnit)
        {
            // The factors divide by the ones ConvertToImperialFeet and ConvertToImperialInches
            // multiply by, so a round trip through the same unit returns the input up to
            // floating-point rounding.
            switch (eThermalConductivityUnit)
            {
                case e_ThermalConductivityUnit.ImperialFeet:
                    // For example, 0.57782 gives 1.0.
                    return dNumber / Constants.BTU_PER_HOUR_FOOT_DEGREE_F_IN_ONE_WATT_PER_METER_DEGREE_C;

                case e_ThermalConductivityUnit.ImperialInches:
                    return dNumber / Constants.BTU_INCH_PER_HOUR_SQUARE_FOOT_DEGREE_F_IN_ONE_WATT_PER_METER_DEGREE_C;

                case e_ThermalConductivityUnit.MetricMeters:
                    return dNumber;

                default:
                    throw new InvalidEnumArgumentException("eThermalConductivityUnit",
                        (int)eThermalConductivityUnit, typeof(e_ThermalConductivityUnit));
            }
        }

        /// <summary>
        /// Converts to imperial feet.
        /// </summary>
        /// <param name="dNumber">The d number.</param>
        /// <param name="eThermalConductivityUnit">The e thermal conductivity unit.</param>
        /// <returns></returns>
        public static Double? ConvertToImperialFeet(this Double? dNumber,
                                               e_ThermalConductivityUnit eThermalConductivityUnit)
        {
            // A null value returns null before the unit is checked, so an undefined unit does not
            // throw here.
            if (!dNumber.HasValue) return null;

            return dNumber.Value.ConvertToImperialFeet(eThermalConductivityUnit);
        }

        /// <summary>
        /// Converts to imperial inches.
        /// </summary>
        /// <param name="dNumber">The d number.</param>
        /// <param name="eThermalConductivityUnit">The e thermal conductivity unit.</param>
        /// <returns></returns>
        public static Double? ConvertToImperialInches(this Double? dNumber,
                                               e_ThermalConductivityUnit eThermalConductivityUnit)
        {
            // A null value returns null without checking the unit, as in the feet overload.
            if (!dNumber.HasValue) return null;

            return dNumber.Value.ConvertToImperialInches(eThermalConductivityUnit);
        }

        /// <summary>
        /// Converts to metric meters.
        /// </summary>
        /// <param name="dNumber">The d number.</param>
        /// <param name="eThermalConductivityUnit">The e thermal conductivity unit.</param>
        /// <returns></returns>
        public static Double? ConvertToMetricMeters(this Double? dNumber,
            e_ThermalConductivityUnit eThermalConductivityUnit)
        {
            // A null value returns null without checking the unit, as in the feet overload.
            if (!dNumber.HasValue) return null;

            return dNumber.Value.ConvertToMetricMeters(eThermalConductivityUnit);
        }
        #endregion

        #region Specific Heat/Latent Heat Unit Conversions

        /// <summary>
        /// Converts specific heat from metric into imperial units.
        /// </summary>
        /// <param name="dNumber">The d number.</param>
        /// <param name="bIsMetric">if set to <c>true</c> [b is metric].</param>
        /// <returns></returns>
        public static Double ConvertSpecificHeatToImperial(this Double dNumber, bool bIsMetric)
        {
            // This only converts in the metric-to-imperial direction. For example, 4186.363636
            // gives 1.0; when bIsMetric is false the value is returned as given.
            if (bIsMetric)
            {
                return dNumber / Constants.JOULES_PER_KILO_KELVIN_IN_ONE_CALORIE_PER_GRAM_CELCIUS;
            }
            else
            {
                return dNumber;
            }
        }

        /// <summary>
        /// Converts the latent heat to imperial.
        /// </summary>
        /// <param name="dNumber">The d number.</param>
        /// <param name="bIsMetric">if set to <c>true</c> [b is metric].</param>
        /// <returns></returns>
        public static Double ConvertLatentHeatToImperial(this Double dNumber, bool bIsMetric)
        {
            // For example, 2325.8518430555555 gives 1.0. When bIsMetric is false the value is
            // returned unchanged.
            if (bIsMetric)
            {
                return dNumber / Constants.JOULES_PER_KILO_IN_ONE_BTU_PER_LB;
            }
            else
            {
                return dNumber;
            }
        }


        #endregion

        #region Basic inch/feet unit conversions

        /// <summary>
        /// Converts the inches to feet.
        /// </summary>
        /// <param name="dLengthInInches">The d length in inches.</param>
        /// <returns></returns>
        public static Double ConvertInchesToFeet(this Double dLengthInInches)
        {
            // For example, 18 gives 1.5.
            return dLengthInInches / Constants.INCHES_IN_ONE_FOOT;
        }

        /// <summary>
        /// Converts the feet to inches.
        /// </summary>
        /// <param name="dLengthInFeet">The d length in feet.</param>
        /// <returns></returns>
        public static Double ConvertFeetToInches(this Double dLengthInFeet)
        {
            // For example, 1.5 gives 18.
            return dLengthInFeet * Constants.INCHES_IN_ONE_FOOT;
        }

        #endregion

        #region Temperature conversions

        /// <summary>
        /// Converts the temperature imperial to Rankine.
        /// </summary>
        /// <param name="dTemperatureImperial">The d temperature imperial.</param>
        /// <returns></returns>
        public static Double ConvertTemperatureImperialToRankine(this Double dTemperatureImperial)
        {
            // The result is the fourth power of the shifted and scaled value. For example, 40
            // gives (40 + 460) / 100 = 5, and 5 to the fourth power is 625.
            return Math.Pow((dTemperatureImperial + 460) / 100, 4);
        }

        /// <summary>
        /// Converts the temperature imperial to Celcius.
        /// </summary>
        /// <param name="dTemperatureImperial">The d temperature imperial.</param>
        /// <returns></returns>
        public static Double ConvertTemperatureImperialToCelcius(this Double dTemperatureImperial)
        {
            // This uses the same formula as the Celcius branch of
            // ConvertImperialToProperUnitOfMeasure. For example, 212 gives 100.
            return (dTemperatureImperial - 32) / 1.8;
        }

        #endregion

        #region Insulation K Value Conversions
        /// <summary>
        /// Converts the Metric K Value to Imperial K Value
        /// </summary>
        /// <param name="dMetricKVal">Metric K Value in watts per meter celcius</param>
        /// <returns></returns>
        public static Double ConvertMetricInsulationKValueToBTUPerHourFoot(this Double dMetricKVal)
        {
            // This uses the same factor as the MetricMeters case in ConvertToImperialFeet. For
            // example, 1.0 gives 0.57782.
            return dMetricKVal * Constants.BTU_PER_HOUR_FOOT_DEGREE_F_IN_ONE_WATT_PER_METER_DEGREE_C;
        }
        /// <summary>
        /// Converts the Imperial K Value to Metric K Value
        /// </summary>
        /// <param name="dImperialKVal">The d imperial K val.</param>
        /// <returns></returns>
        public static Double ConvertImperialInsulationKValueToWattsPerMeterCelcius(this Double dImperialKVal)
        {
            // This is the inverse of ConvertMetricInsulationKValueToBTUPerHourFoot. For example,
            // 0.57782 gives 1.0.
            return dImperialKVal / Constants.BTU_PER_HOUR_FOOT_DEGREE_F_IN_ONE_WATT_PER_METER_DEGREE_C;
        }
        #endregion
    }
}
