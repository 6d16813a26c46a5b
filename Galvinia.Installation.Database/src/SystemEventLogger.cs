/*
 * Lazily created singleton that writes informational entries to the Windows event log under a
 * fixed source. On first access, Instance registers that source in the Application log if it is
 * absent and binds an EventLog to it. LogMessage goes through Instance, so the first message
 * triggers this setup.
 */
using System;
using System.Diagnostics;

namespace Galvinia.Installation.Database
{
    public sealed class SystemEventLogger
    {
        /// <summary>
        /// Volatile so the unlocked check in Instance sees a fully constructed object.
        /// </summary>
        private static volatile SystemEventLogger instance;
        private static object syncRoot = new Object();
        private const string EVENT_VIEWER_LOG = "Galvinia.Installation.Database";

        private EventLog _elog = new EventLog();

        private SystemEventLogger()
        {
            try
            {
                if (!EventLog.SourceExists(EVENT_VIEWER_LOG))
                {
                    EventLog.CreateEventSource(EVENT_VIEWER_LOG, "Application");
                }

                _elog.Source = EVENT_VIEWER_LOG;
                _elog.EnableRaisingEvents = true;
            }
            catch (Exception e)
            {
                Console.Write(e);
                // The rethrow leaves instance null, so a later access tries setup again.
                throw;
            }
            
        }

        public static SystemEventLogger Instance
        {
            get {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new SystemEventLogger();
                    }
                }

                return instance;
            }
        }

        public static void LogMessage(string message)
        {
            try
            {
                Instance._elog.WriteEntry(message, EventLogEntryType.Information);
            }
            catch (Exception e)
            {
                // Failures, including those from setup, are only written to the console and are
                // not passed to callers.
                Console.Write(e);
            }            
        }



    }
}
