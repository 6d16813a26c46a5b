/*
 * A UDE list store that exposes its heat sink list items as a mutable list.
 */
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public interface IHeatSinkListDataStore : IUDEListDataStore
    {
        IList<HeatSinkListItem> HeatSinks { get; }
    }
}
