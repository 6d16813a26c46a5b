/*
 * Builds an insulation type list store by copying the given items into _InsulationTypes. It then
 * calls the inherited CompareWithList with the project's insulation types.
 */
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public class SyncInsulationTypeListDataStore : AInsulationTypeListDataStore
    {
        public SyncInsulationTypeListDataStore(IList<InsulationTypeListItem> InsulationTypes, IList<InsulationType> projectInsulationTypes)
        {
            _InsulationTypes = InsulationTypes.ToList();
            CompareWithList(projectInsulationTypes);
        }
    }
}
