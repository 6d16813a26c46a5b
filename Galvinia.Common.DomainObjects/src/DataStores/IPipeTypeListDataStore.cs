/*
 * A UDE list store of pipe type list items that can also be compared against a caller-supplied
 * list of PipeType entities.
 */
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public interface IPipeTypeListDataStore : IUDEListDataStore
    {
        IList<PipeTypeListItem> PipeTypes { get; }
        void CompareWithList(IList<PipeType> projectUDEs);
    }
}
