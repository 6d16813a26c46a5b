/*
 * Builds a process fluid list store by copying the given items into _ProcessFluids. It then calls
 * the inherited CompareWithList with the project's process fluids.
 */
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public class SyncProcessFluidListDataStore : AProcessFluidListDataStore
    {
        public SyncProcessFluidListDataStore(IList<ProcessFluidListItem> ProcessFluids, IList<ProcessFluid> projectProcessFluid)
        {
            _ProcessFluids = ProcessFluids.ToList();
            CompareWithList(projectProcessFluid);
        }
    }
}
