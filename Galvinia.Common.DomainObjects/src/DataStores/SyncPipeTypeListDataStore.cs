/*
 * Builds a pipe type list store by copying the given items into _PipeTypes. It then calls the
 * inherited CompareWithList with the project's pipe types.
 */
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public class SyncPipeTypeListDataStore : APipeTypeListDataStore, IPipeTypeListDataStore
    {
        public SyncPipeTypeListDataStore(IList<PipeTypeListItem> pipeTypes, IList<PipeType> projectPipeTypes)
        {
            _PipeTypes = pipeTypes.ToList();
            CompareWithList(projectPipeTypes);
        }
    }
}
