/*
 * Converts temperatures between Fahrenheit and Celsius. With addOffset false, the 32-degree offset
 * is skipped, so a temperature difference converts by the 1.8 factor alone: an 18 °F difference
 * gives 10 °C.
 */
using System;

namespace Galvinia.TraceNetSync.Panel
{
  public class Units
  {
    public static double FahrenheitToCelsius(double temperatureInFahrenheit, bool addOffset = true)
    {
      double offset = addOffset == true ? 32 : 0;
      return Math.Round((temperatureInFahrenheit - offset) / 1.8, 1);
    }

    public static double CelsiusToFahrenheit(double temperatureInCelsius, bool addOffset = true)
    {
      double offset = addOffset == true ? 32 : 0;
      // No digit count is given, so the result rounds to a whole number: 37 °C gives 98.6, which
      // rounds to 99.
      return Math.Round(temperatureInCelsius * 1.8 + offset);
    }

  }
}
