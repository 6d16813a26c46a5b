using Galvinia.Common.Base;

namespace Galvinia.Common.Base.Units
{
    /// <summary>
    /// Colloquially the <c>measurement system</c> that is is in use in a
    /// country or locality.
    /// </summary>
    public enum UnitSystem
    {
        /// <summary>
        /// No unit system.  This may be used for default purposes whenever
        /// projects are first create to pick a default unit system.
        /// </summary>
        [LocalizableDescription(nameof(e_Resources.e_UnitSystem_Unknown))]
        Unknown = 0,

        /// <summary>
        /// The metric measurement system is in use.  This is the default
        /// most cases if the country is unknown.
        /// </summary>
        [LocalizableDescription(nameof(e_Resources.e_UnitSystem_Metric))]
        Metric = 1,

        /// <summary>
        /// The english system of measurement is in use.  Specifically the
        /// imperial system of units.
        /// </summary>
        [LocalizableDescription(nameof(e_Resources.e_UnitSystem_Imperial))]
        Imperial = 2,
    }
}
