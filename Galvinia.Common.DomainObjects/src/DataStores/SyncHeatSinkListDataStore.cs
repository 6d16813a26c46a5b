/*
 * Builds a heat sink list store by copying the given items into _HeatSinks. It then calls the
 * inherited CompareWithList with the project's heat sinks.
 */
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public class SyncHeatSinkListDataStore : AHeatSinkListDataStore
    {
        public SyncHeatSinkListDataStore(IList<HeatSinkListItem> HeatSinks, IList<HeatSink> projectHeatSinks)
        {
            _HeatSinks = HeatSinks.ToList();
            CompareWithList(projectHeatSinks);
        }
    }
}
