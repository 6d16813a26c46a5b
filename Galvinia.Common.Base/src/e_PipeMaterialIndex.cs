/*
 * Pipe material indexes with explicit values 0 to 7; two names share index 6.
 */
namespace Galvinia.Common.Base
{
    public enum e_PipeMaterialIndex
    {
        CarbonSteel=     0,
        StainlessSteel = 1,
        Aluminum =       2,
        PVC =            3,
        CPVC =           4,
        PP =             5,
        HDPE =           6,
        Polypropylene =  6,
        FRP =            7,
    }
}
