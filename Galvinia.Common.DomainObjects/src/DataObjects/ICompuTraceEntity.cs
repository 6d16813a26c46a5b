/*
 * Lets callers switch change notification on or off and raise changing and changed events.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
    public interface ICompuTraceEntity
    {
        bool PropertyChangeEventsEnabled { get; set; }
        void SendPropertyChanging();
        void SendPropertyChanged(string propertyName);
    }
}
