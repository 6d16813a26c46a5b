/*
 * Two zone modes; Zoned and Zoneless are aliases of ZONED = 0 and ZONELESS = 1.
 */
namespace Galvinia.Common.Base
{
    // http://stackoverflow.com/questions/195475/is-it-safe-to-expose-the-enum-value-in-javascript
    
    public enum e_ParallelCableZone
    {
        ZONED = 0,
        ZONELESS = 1,
        Zoned = ZONED,
        Zoneless = ZONELESS
    }
}
