/*
 * Temperature units; Celsius and Metric alias Celcius at 1, and None is 0.
 */
namespace Galvinia.Common.Base
{
    public enum e_TemperatureUnits
    {
        None = 0,
        Celcius = 1,
        Fahrenheit = 2,
        Celsius = Celcius,
        Metric = Celcius
    }
}
