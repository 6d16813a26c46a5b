// Stand-in for Enterprise Library Logging (Microsoft.Practices.EnterpriseLibrary.*): the log entry,
// its formatter, the custom trace listener base and the configuration types a custom listener is
// registered with.
using System;
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    /// <summary>One message written to the log.</summary>
    public class LogEntry
    {
        public string Message { get; set; }
        public string Title { get; set; }
        public TraceEventType Severity { get; set; } = TraceEventType.Information;
        public DateTime TimeStamp { get; set; } = DateTime.UtcNow;

        public override string ToString() => Formatter.Format(this);

        static readonly ILogFormatter Formatter = new TextFormatter();
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Formatters
{
    /// <summary>Turns a log entry into text.</summary>
    public interface ILogFormatter
    {
        string Format(LogEntry log);
    }

    /// <summary>Writes timestamp, severity, title and message on one line.</summary>
    public class TextFormatter : ILogFormatter
    {
        public string Format(LogEntry log) =>
            $"{log.TimeStamp:yyyy-MM-dd HH:mm:ss} {log.Severity}: {(string.IsNullOrEmpty(log.Title) ? "" : log.Title + " - ")}{log.Message}";
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners
{
    /// <summary>Base of a listener configured by type name; carries the formatter its entries are written with.</summary>
    public abstract class CustomTraceListener : TraceListener
    {
        public ILogFormatter Formatter { get; set; }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Configuration
{
    /// <summary>Configuration of a custom trace listener: its type, and an instance built from it.</summary>
    public class CustomTraceListenerData
    {
        public Type Type { get; set; }
        public string Name { get; set; }
        public ILogFormatter Formatter { get; set; }

        public TraceListener BuildTraceListener()
        {
            var listener = (TraceListener)Activator.CreateInstance(Type);
            listener.Name = Name;
            if (listener is TraceListeners.CustomTraceListener custom)
                custom.Formatter = Formatter;
            return listener;
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>Names the configuration class a configurable type is described by.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ConfigurationElementTypeAttribute : Attribute
    {
        public ConfigurationElementTypeAttribute(Type configurationType) { ConfigurationType = configurationType; }
        public Type ConfigurationType { get; }
    }
}
