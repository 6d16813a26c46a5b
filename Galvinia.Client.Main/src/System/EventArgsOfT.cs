namespace System
{
    /// <summary>
    /// Event data carrying one value (the heat-sink grid tells its pane whether to lock rebinding).
    /// </summary>
    public class EventArgs<T> : EventArgs
    {
        public EventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }
    }
}
