/*
 * Weather barrier kinds numbered 0 to 7, with Undefined as the default.
 */
using System;

namespace Galvinia.Common.Base
{
    public enum e_WeatherBarrier
    {
        Undefined = 0,
        Aluminum = 1,
        GalvanizedSteel = 2,
        StainlessSteel = 3,
        PVCFRP = 4,
        PVAMastic = 5,

        /// <summary>
        /// Obsolete without the error flag, so uses of Paper only produce a warning.
        /// </summary>
        [Obsolete("TODO_LEGACY: Remove this")]
        Paper = 6,
        NoHeatLoss = 7
    }
}
