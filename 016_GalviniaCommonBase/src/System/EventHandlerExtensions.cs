using System.ComponentModel;

namespace System
{
    /// <summary>
    /// Raises an event only when it has subscribers, so callers need no null check.
    /// </summary>
    public static class EventHandlerExtensions
    {
        public static void SafeInvoke(this EventHandler handler, object sender = null, EventArgs e = null)
        {
            handler?.Invoke(sender, e ?? EventArgs.Empty);
        }

        public static void SafeInvoke<TEventArgs>(this EventHandler<TEventArgs> handler, object sender, TEventArgs e)
        {
            handler?.Invoke(sender, e);
        }

        public static void SafeInvoke(this PropertyChangedEventHandler handler, object sender, PropertyChangedEventArgs e)
        {
            handler?.Invoke(sender, e);
        }

        /// <summary>
        /// Without a property name, listeners are told that every property changed.
        /// </summary>
        public static void SafeInvoke(this PropertyChangedEventHandler handler, object sender, string propertyName = null)
        {
            handler?.Invoke(sender, new PropertyChangedEventArgs(propertyName ?? string.Empty));
        }

        /// <summary>
        /// Raises the change of the named property with no sender.
        /// </summary>
        public static void SafeInvoke(this PropertyChangedEventHandler handler, string propertyName)
        {
            handler?.Invoke(null, new PropertyChangedEventArgs(propertyName));
        }

        public static void SafeInvoke(this PropertyChangingEventHandler handler, object sender, string propertyName)
        {
            handler?.Invoke(sender, new PropertyChangingEventArgs(propertyName));
        }
    }
}
