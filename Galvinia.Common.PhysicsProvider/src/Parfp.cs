/*
 * Declares a class that adds only a parameterless constructor to Parcable.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.PhysicsProvider
{
    class Parfp : Parcable
    {
        public Parfp()
        {
        }
    }
}
