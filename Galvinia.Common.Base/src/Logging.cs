/*
 * Gives the program one static entry point for NLog logging. The static constructor builds a
 * LoggingConfigurationFactory and a provider from it, and each method then gets its named NLog
 * logger from that provider, mostly the General category. Errors can also be held in a concurrent
 * buffer keyed by message text, where repeats raise a counter, and FlushErrorBuffer writes them
 * out together. Informational messages go to the trace logger whenever the provider's shared
 * static trace flag is set.
 */
using System;
using NLog;
using Galvinia.Common.Base;
using Galvinia.Common.Resources;

namespace Galvinia.Common.Base
{
    /// <summary>
    /// A logging class.
    /// </summary>
    public static class Logging
    {
        private static ILoggingConfigurationProvider _loggingConfigurationProvider = null;
        private static ILoggingConfigurationFactory _loggingConfigurationFactory;

        static Logging()
        {
            _loggingConfigurationFactory = new LoggingConfigurationFactory();
            // Create(false) builds the provider through its factory constructor, which writes
            // false to the provider's static trace flag, so trace mode is off when this class is
            // first used.
            _loggingConfigurationProvider = _loggingConfigurationFactory.Create(false);
        }


        /// <summary>
        /// Returns a logger with a category = e_LoggingCategory
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public static NLog.Logger GetLogger(e_LoggingCategory category)
        {
            // The canonical name is the enum value's first declared name, so every alias of one
            // value reaches the same logger.
            return _loggingConfigurationProvider.Logger(category.GetCanonicalName());
        }

        /// <summary>
        /// Logs an exception to File/EventLog.
        /// </summary>
        /// <param name="e"></param>
        public static void LogException(this Exception e)
        {
            LogException(null, e);
        }

        /// <summary>
        /// Logs an exception to File/EventLog.
        /// </summary>
        /// <param name="e"></param>
        public static void LogException(string sMessage, Exception e)
        {
            if (e != null)
            {
                // The caller's text is followed directly by the exception message, with no
                // separator between them; with the one-argument overload the null prefix simply
                // drops out of the concatenation.
                sMessage += e.Message + Environment.NewLine + e.StackTrace;
                // Only the first inner exception is added, and deeper ones are not walked.
                if (e.InnerException != null)
                {
                    sMessage += Environment.NewLine
                                + e.InnerException.Message + Environment.NewLine + e.InnerException.StackTrace;
                }
            }

            if (sMessage.IsNullOrEmpty() == false)
            {
                GetLogger(e_LoggingCategory.General).Fatal(e, sMessage);
            }
        }

        /// <summary>
        /// Logs an error message.
        /// </summary>
        /// <param name="sMessage"></param>
        public static void LogError(string sMessage)
        {
            if (sMessage.IsNullOrEmpty() == false)
            {
                GetLogger(e_LoggingCategory.General).Error(sMessage);
            }
        }

        #region Buffered Error Logging
        static System.Collections.Concurrent.ConcurrentDictionary<string, LogBufferItem> LogBuffer = new System.Collections.Concurrent.ConcurrentDictionary<string, LogBufferItem>();

        public static void BufferError(string sMessage, bool enableCounter = true)
        {
            if (sMessage.IsNullOrEmpty() == false)
            {
                if (LogBuffer.ContainsKey(sMessage))
                {
                    // The flag is stored before Message is set, so a call with enableCounter false
                    // does not count itself, and counting stays off for later repeats until a call
                    // passes true.
                    LogBuffer[sMessage].CounterEnabled = enableCounter;
                    LogBuffer[sMessage].Message = sMessage;
                }
                else
                {
                    // A new item starts at Counter 0, and the update delegate keeps whatever item
                    // another thread may have added first. Example: buffering X three times adds
                    // it once and counts twice, so a flush writes " X [2]".
                    LogBuffer.AddOrUpdate(sMessage, new LogBufferItem(sMessage), (k, v) => { return v; });
                }
            }
        }

        public static void FlushErrorBuffer()
        {
            foreach (var item in LogBuffer.Values)
            {
                GetLogger(e_LoggingCategory.General).Error(item.Message);
            }

            LogBuffer.Clear();
        }
        #endregion//Buffered Error Logging

        /// <summary>
        /// Logs a warning message.
        /// </summary>
        /// <param name="sMessage"></param>
        public static void LogWarning(string sMessage)
        {
            if (sMessage.IsNullOrEmpty() == false)
            {
                GetLogger(e_LoggingCategory.General).Warn(sMessage);
            }
        }

        /// <summary>
        /// Logs an informational message.
        /// </summary>
        /// <param name="sMessage"></param>
        public static void LogInfo(string sMessage)
        {
            if (sMessage.IsNullOrEmpty() == false)
            {
                if (LoggingConfigurationProvider.IsUserInTraceMode)
                {
                    // This name matches the rule that the provider widens to Trace level when
                    // trace mode is on.
                    _loggingConfigurationProvider.Logger("traceLogger").Info(sMessage);
                }
                else
                {
                    GetLogger(e_LoggingCategory.General).Info(sMessage);
                }
            }
        }

        private class LogBufferItem
        {
            string _message = string.Empty;


            readonly string _firstMessage = string.Empty;
            public LogBufferItem(string initialText)
            {
                _firstMessage = initialText;
                CounterEnabled = true;
            }

            public string Message
            {
                get
                {
                    return string.Format(" {0} [{1}]", _firstMessage, Counter);
                }
                set
                {
                    // Only a non-empty value equal to the first text counts, and anything else is
                    // ignored, because the getter never shows a value that was set.
                    if (CounterEnabled && (!string.IsNullOrEmpty(value) && _firstMessage.Equals(value)))
                    {
                        Counter++;

                    }
                }
            }

            // increments based on similar texts
            public int Counter { get; set; }
            public bool CounterEnabled { get; set; }

            public override string ToString()
            {
                return _firstMessage;
            }
        }

    }
}
