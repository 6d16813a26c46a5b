namespace Galvinia.Common.Base.Units
{
    /// <summary>
    /// Which category the project preference belongs to.
    /// </summary>
    public enum ProjectPreferenceCategory
    {
        /// <summary>
        /// Represents settings that will be fixed and not
        /// able to change.
        /// </summary>
        Invariant = 0,

        /// <summary>
        /// Represents data that does not have a temperature, pipe unit, or
        /// insulation unit as part of its display format.
        /// </summary>
        General = 1,

        /// <summary>
        /// Represents data with a temperature unit as part of its display format.
        /// </summary>
        Temperature = 2,

        /// <summary>
        /// Represents data with a pipe unit as part of its display format.
        /// </summary>
        Pipe = 3,

        /// <summary>
        /// Represents data with an insulation unit as part of its display format.
        /// </summary>
        Insulation = 4,

        // NOTE: These are in the tbl_ProjectPreferences table.  If a value is added, and
        //       someone uses a later database with an older version of the app, so anything
        //       having to do with this table won't work.
    }
}
