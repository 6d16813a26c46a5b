/*
 * Switches off property-change events on one object for the span of a using block. The constructor
 * records the current PropertyChangeEventsEnabled flag and clears it, and Dispose writes the
 * recorded value back. A null object makes both steps no-ops.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
    using System;


    public class PropertyChangedEventsDisabler : IDisposable
    {
        private readonly bool _propertyChangeEventsEnabled;
        private readonly IDataObjectsPropertyEvents _eventObj;

        public PropertyChangedEventsDisabler(IDataObjectsPropertyEvents eventObj)
        {
            _eventObj = eventObj;

            if (eventObj == null)
            {
                return;
            }

            _propertyChangeEventsEnabled = _eventObj.PropertyChangeEventsEnabled;

            eventObj.PropertyChangeEventsEnabled = false;
        }

        public void Dispose()
        {
            if (_eventObj == null)
            {
                return;
            }

            _eventObj.PropertyChangeEventsEnabled = _propertyChangeEventsEnabled;
        }
    }
}
