/*
 * A UDE list store that exposes its insulation type list items as a mutable list.
 */
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public interface IInsulationTypeListDataStore : IUDEListDataStore
    {
        IList<InsulationTypeListItem> InsulationTypes { get; }
    }
}
