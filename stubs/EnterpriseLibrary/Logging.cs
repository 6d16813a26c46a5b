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
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Formatters
{
    /// <summary>Turns a log entry into text.</summary>
    public interface ILogFormatter
    {
        string Format(LogEntry log);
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
    /// <summary>Configuration of a custom trace listener, named by the listener's ConfigurationElementType.</summary>
    public class CustomTraceListenerData
    {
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
