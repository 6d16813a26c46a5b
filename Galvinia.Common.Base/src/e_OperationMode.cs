// http://stackoverflow.com/questions/195475/is-it-safe-to-expose-the-enum-value-in-javascript

namespace Galvinia.Common.Base
{
    /// <summary>
    /// Values may be exposed to script and persisted as numbers, so keep each number fixed.
    /// </summary>
    public enum e_OperationMode
    {
        NORMAL_DESIGN = 0,                 // Size Trace: given process temp, pipe material, 
        HEAT_LOSS_ONLY = 1,                // Heat Loss
        CABLE_POWER_ONLY = 2,              // Cable Power
        MAX_CABLE_POWER_ONLY = 3,          // Max Cable Power
        COOL_DOWN = 4,                     // Cool Down
        DEAN_DESIGN = 5,                   // Size Trace: given cable power, pipe material, 
        FHQ_DESIGN = 6,                    // Ambient up to 300K instead of 500K; maintain >= given temp
        AESOP_DESIGN = 7,
        AESOP_MAX_CABLE_POWER = 8,         // Max Cable Power for AESOP
        AESOP_ENERGY = 9,
        VESSEL_DESIGN = 10,
        INSTRUMENT_DESIGN = 11,
        
        /// <summary>
        /// Appended after the numbered modes; a new mode takes a new number rather than reusing
        /// one.
        /// </summary>
        MX_SERIES_CBL_TAPE = 12
    }
}
