/*
 * Physics provider kinds; no member has the value 2.
 */
namespace Galvinia.Common.Base
{
    public enum e_PhysicsProviderType
    {
        Unknown = 0,
        WTrace50 = 1,
        Computrace60 = 3,
    }
}
