using System;

namespace Galvinia.Common.Base
{
    /// <summary>
    /// Values may be exposed to script as numbers; keep them fixed.
    /// </summary>
    public enum e_PassConfiguration
    {
        // http://stackoverflow.com/questions/195475/is-it-safe-to-expose-the-enum-value-in-javascript
        
        SERIES_CONFIGURATION = 0,           // Auto-selected cables in series
        PARALLEL_CONFIGURATION = 1,         // Single cable type size trace: Any # of circuits, 1-to-1 cables
        THREE_PHASE_WYE_CONFIGURATION = 2,  // Single cable type size trace: 3 circuits
    }
}
