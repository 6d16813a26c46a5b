namespace Galvinia.Common.DomainObjects.DataObjects
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

    /// <summary>
    /// Provides the methods for the 
    /// systems property events generator
    /// </summary>
    public interface IDataObjectsPropertyEvents
    {
        /// <summary>
        /// Identifies the object in memory and is used as the key when the graph is flattened.
        /// </summary>
        Guid InstanceID { get; }

        bool PropertyChangeEventsEnabled { get; set; }

        IValidationResult LastValidationResult { get; set; }

        bool IsNew { get; }

        /// <summary>
        /// IsSelfDirty covers this object alone, while IsDirty may also cover its children.
        /// </summary>
        bool IsSelfDirty { get; }

        bool IsDirty { get; }

        void MarkClean();

        /// <summary>
        /// When cascade is true the call also reaches child objects; the same applies to the event
        /// toggles below.
        /// </summary>
        void MarkOld(bool cascade = false);

        void DisablePropertyChangedEvents(bool cascade = false);

        void EnablePropertyChangedEvents(bool cascade = false);

        event PropertyChangingEventHandler PropertyChanging;

        event PropertyChangedEventHandler PropertyChanged;

        event EventHandler LastValidationResultChanged;

        void SendPropertyChanging();

        void SendPropertyChanged(string propertyName);

        /// <summary>
        /// Enum overload names the property through an enum member instead of a string.
        /// </summary>
        void SendPropertyChanged(Enum ePropertyMember);

        /// <summary>
        /// Returns an object graph of the current object graph as a 
        /// dictionary [key = instanceid of the object, value = the object]
        /// </summary>
        /// <param name="action">An action consisting of arbitrary code used to examine or modify the entities of the object graph.</param>
        /// <param name="objectGraph">A preexisting flattened graph to inspect or modify.</param>
        Dictionary<Guid, IDataObjectsPropertyEvents> FlattenObjectGraph(Action<IDataObjectsPropertyEvents> action = null, Dictionary<Guid, IDataObjectsPropertyEvents> objectGraph = null);
    }
}
