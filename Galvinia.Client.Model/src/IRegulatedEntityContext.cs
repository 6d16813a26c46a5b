/*
 * Declares the current regulated entity and events for its changing, changed, deleted and
 * property-changed notifications; IDomainObjectRegulatedEntityContext declares the same members
 * separately.
 */
using System;
using System.ComponentModel;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Client.Model
{
    public interface IRegulatedEntityContext
    {
        IRegulatedEntity RegulatedEntity { get; }    
        event EventHandler<EntityChangingEventArgs> RegulatedEntityChanging;
        event EventHandler<EntityChangedEventArgs> RegulatedEntityChanged;
        event EventHandler<EntityDeletedEventArgs> RegulatedEntityDeleted;
        event PropertyChangedEventHandler RegulatedEntityPropertyChanged;
    }
}
