/*
 * Declares access to one regulated entity and events for its changing, changed, deleted and
 * property-changed notifications; it shares these members with IRegulatedEntityContext but does
 * not derive from it.
 */
using System;
using System.ComponentModel;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Client.Model
{
    public interface IDomainObjectRegulatedEntityContext
    {
        IRegulatedEntity RegulatedEntity { get; }
        event EventHandler<EntityChangingEventArgs> RegulatedEntityChanging;
        event EventHandler<EntityChangedEventArgs> RegulatedEntityChanged;
        event EventHandler<EntityDeletedEventArgs> RegulatedEntityDeleted;
        event PropertyChangedEventHandler RegulatedEntityPropertyChanged;
    }
}
