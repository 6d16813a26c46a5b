/*
 * Holds the default designator patterns as string constants; each is a hyphen-joined sequence of
 * bracketed fields, and nothing here fills in or parses them.
 */
namespace Galvinia.Common.Base
{
    /// <summary>
    /// Defines the default values for my serial designator tags.
    /// </summary>
    public class DefaultTags
    {
        /// <summary>
        /// The two drawing patterns differ only in their first field, and both end with a two-digit
        /// serial followed by a sheet field.
        /// </summary>
        public const string GalviniaDrawing = "[Project #]-[Circuit Reference]-[Serial - 2 digits]-[Sheet #]";
        public const string CustomerDrawing = "[Prefix]-[Circuit Reference]-[Serial - 2 digits]-[Sheet #]";
        public const string PowerJunction = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
        public const string SpliceJunction = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
        public const string EndTerminationBox = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
        public const string RTD = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
        public const string PowerCable = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
        public const string RTDCable = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
        /// <summary>
        /// The other equipment patterns share one three-field form, but this one has a fourth field
        /// between the circuit reference and the serial.
        /// </summary>
        public const string EHTCable = "[Prefix]-[Circuit Reference]-[Segment #2]-[Serial - 1 digit]";
        public const string Thermostat = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
        public const string CircuitSwitch = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
        public const string IJBMarshallingBox = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
        public const string AmbientThermostat = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
        public const string AmbientRTD = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
        public const string AmbientJB = "[Prefix]-[Circuit Reference]-[Serial - 1 digit]";
    }
}
