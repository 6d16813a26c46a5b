/*
 * Enterprise Library trace listener that sends log output to the attached debugger through
 * Debug.Write and Debug.WriteLine. TraceData first applies the configured filter, then writes a
 * formatted LogEntry when a formatter is set, and otherwise writes the entry's message or the
 * data's ToString.
 */
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace Galvinia.Common.Base.Log
{
    [ConfigurationElementType(typeof(CustomTraceListenerData))]
    public class FormattedDebugWriterTraceListener : CustomTraceListener
    {
        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            // A missing filter lets every event through. The filter is given only the data object,
            // with no message or related data.
            if (this.Filter == null || this.Filter.ShouldTrace(eventCache, source, eventType, id, null, null, data, null))
            {
                // Without a formatter, a LogEntry is reduced to its Message. Null data writes a
                // null line through the null-conditional.
                if (data is LogEntry && this.Formatter != null)
                {
                    this.WriteLine(this.Formatter.Format(data as LogEntry));
                }
                else
                    this.WriteLine(data is LogEntry ? (data as LogEntry).Message : data?.ToString());
            }
        }

        public override void Write(string message) { Debug.Write(message); }

        public override void WriteLine(string message) { Debug.WriteLine(message); }
    }
}
