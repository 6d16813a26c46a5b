/*
 * Shared numeric constants for the physics provider: an approximate PI, pipe classification codes,
 * a parallel-design input voltage convergence value and tank U-values.
 */
namespace Galvinia.Common.PhysicsProvider
{
    internal static class Defines
    {
        #region System Constants
        public const double PI = 3.14159;
        #endregion

        #region Pipe
        /// <summary>
        /// Codes repeat across pairs (ZONED and NON_HAZARDOUS are both 0), so a value only means
        /// something within its own group.
        /// </summary>
        public const int ZONED = 0;
        public const int ZONELESS = 1;
        public const int NON_HAZARDOUS = 0;
        public const int HAZARDOUS = 1;
        public const int OVERSIZED = 0;
        public const int NON_OVERSIZED = 1;
        public const int PRE_INSULATED = 2;
        #endregion

        #region Parallel
        public const double PARALLEL_DESIGN_INPUT_VOLTAGE_CONVERGENCE = 0.010;
        #endregion

        #region Tank
        public const double UVALUE_ALUMINUM_TAPE = 0.1;
        public const double UVALUE_BARE = 0.33333;
        #endregion
    }
}
