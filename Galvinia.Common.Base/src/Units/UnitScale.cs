namespace Galvinia.Common.Base.Units
{
    /// <summary>
    /// The orders of magnitude of a unit.
    /// </summary>
    public enum UnitScale
    {
        /// <summary>
        /// The default order of magnitude of the unit.
        /// </summary>
        /// <remarks>
        /// For example the value <c>1</c> in the unit <c>meters</c> is
        /// one meter.
        /// </remarks>
        Default = 0,

        /// <summary>
        /// A factor of 1/1000 of the default unit.
        /// </summary>
        /// <remarks>
        /// For example the decimal value <c>1</c> in the unit <c>millimeters</c> is
        /// actually <c>0.001 meters</c>.  So when the underlying value is stored all
        /// values are changed to meters.
        /// </remarks>
        Tiny = -2,

        /// <summary>
        /// A factor of 1/100 of the default unit.
        /// </summary>
        /// <remarks>
        /// For example the decimal value <c>1</c> in the unit <c>centimetres</c> is
        /// actually <c>0.01 meters</c>.  So when the underlying value is stored all
        /// values are changed to meters.
        /// </remarks>
        Small = -1,

        /// <summary>
        /// A factor of 1000 of the default unit.
        /// </summary>
        Large = 1,
        Base = Default,
        None = Default,
        Normal = Default,
        Standard = Default,
        One = Default,
        Full = Default,
        Whole = Default,
        NotApplicable = Default,
        Milli = Tiny,
        Centi = Small,
        Hundredth = Small,
        Micro = -3,
        Tenth = -4
    }
}
