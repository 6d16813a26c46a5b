/*
 * Protection methods; Explosion_Proof is an alias sharing Exd's value of 1.
 */
namespace Galvinia.Common.Base
{
    public enum e_MIQMethodOfProtection
    {
        Undefined = 0,
        Exd = 1,
        Exde = 2,
        Explosion_Proof = Exd,
        Conduit = 3
    }
}
