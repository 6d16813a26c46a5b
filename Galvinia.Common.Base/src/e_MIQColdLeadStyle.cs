/*
 * Cold lead styles numbered 0 to 6, with B as the default.
 */
namespace Galvinia.Common.Base
{
    public enum e_MIQColdLeadStyle
    {
        B = 0,
        D = 1,
        E = 2,
        Integral = 3,
        Field = 4,
        Pop = 5,
        Straight = 6
    }
}
