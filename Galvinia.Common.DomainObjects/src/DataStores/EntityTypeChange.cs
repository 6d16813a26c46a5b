/*
 * Pairs an entity type with the LINQ to SQL ChangeAction for it; the private setters fix both at
 * construction.
 */
using System;
using System.Data.Linq;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public class EntityTypeChange
    {
        public Type EntityType { get; private set; }
        public ChangeAction Change { get; private set; }

        public EntityTypeChange(Type entityType, ChangeAction change)
        {
            EntityType = entityType;
            Change = change;
        }
    }
}
