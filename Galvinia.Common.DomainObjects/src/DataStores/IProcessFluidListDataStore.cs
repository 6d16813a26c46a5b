/*
 * A UDE list store that exposes its process fluid list items as a mutable list.
 */
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public interface IProcessFluidListDataStore : IUDEListDataStore
    {
        IList<ProcessFluidListItem> ProcessFluids { get; }
    }
}
