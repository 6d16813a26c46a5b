/*
 * A UDE data store that also exposes a list of PipeType entities.
 */
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public interface IPipeTypeDataStore : IUDEDataStore
    {
        IList<PipeType> PipeTypes { get; }
    }
}
