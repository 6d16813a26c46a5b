/*
 * Declares Parusx, a subclass of Parhtsx that adds only a public parameterless constructor.
 */
namespace Galvinia.Common.PhysicsProvider
{
    class Parusx : Parhtsx
    {
        public Parusx() { }
    }
}
