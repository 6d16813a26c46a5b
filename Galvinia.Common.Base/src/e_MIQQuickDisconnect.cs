/*
 * Quick-disconnect options; Undefined is 0, and NoDisconnect is a separate value, 1.
 */
namespace Galvinia.Common.Base
{
    public enum e_MIQQuickDisconnect
    {
        Undefined = 0,
        NoDisconnect = 1,
        MaleQuickConnect = 2,
        FemaleQuickConnect = 3,
        MaleAndFemaleQuickConnect = 4,
        Many = 5
    }
}
