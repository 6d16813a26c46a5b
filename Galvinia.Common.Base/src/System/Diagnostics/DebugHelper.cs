using System.Diagnostics;
using System.Globalization;

namespace System.Diagnostics
{
    /// <summary>
    /// Debug-only counterpart of TraceHelper. With [Conditional("DEBUG")], every call, including
    /// its argument evaluation, disappears from builds without DEBUG.
    /// </summary>
    public static class DebugHelper
    {
        /// <summary>
        /// Writes the supplied message once for each category it carries.
        /// </summary>
        /// <param name="strMessage">Message to write to the listener.</param>
        /// <param name="eCategory">The category of the message.</param>
        [Conditional("DEBUG")]
        public static void WriteLine(string strMessage, DebugMessageCategory eCategory)
        {
            // Each flag is tested on its own, so a combined category produces one entry for each
            // set flag. For example, Error | Warning writes two entries. A value with none of the
            // five flags writes nothing. Debug.WriteIf receives the already formatted string, so
            // the formatting work happens even when the flag is not set.
            Debug.WriteIf((eCategory & DebugMessageCategory.Information) == DebugMessageCategory.Information,
                          string.Format(CultureInfo.InvariantCulture,
                                        "{0} : {1}", DebugMessageCategory.Information, strMessage));

            // The message is prefixed with the category name, so one message can be told apart
            // from its copies under other flags.
            Debug.WriteIf((eCategory & DebugMessageCategory.Error) == DebugMessageCategory.Error,
                          string.Format(CultureInfo.InvariantCulture,
                                        "{0}   : {1}", DebugMessageCategory.Error, strMessage));

            Debug.WriteIf((eCategory & DebugMessageCategory.Warning) == DebugMessageCategory.Warning,
                          string.Format(CultureInfo.InvariantCulture,
                                        "{0} : {1}", DebugMessageCategory.Warning, strMessage));

            Debug.WriteIf((eCategory & DebugMessageCategory.Emphasis) == DebugMessageCategory.Emphasis,
                          string.Format(CultureInfo.InvariantCulture,
                                        "{0} : {1}", DebugMessageCategory.Emphasis, strMessage));

            Debug.WriteIf((eCategory & DebugMessageCategory.Verbose) == DebugMessageCategory.Verbose,
                          string.Format(CultureInfo.InvariantCulture,
                                        "{0}  : {1}", DebugMessageCategory.Verbose, strMessage));
        }

        /// <summary>
        /// Writes nothing.
        /// </summary>
        /// <param name="strFormat">Format of the message to write to the listener.</param>
        /// <param name="eCategory">The category of the message.</param>
        /// <param name="args">The format arguments.</param>
        [Conditional("DEBUG")]
        public static void WriteLine(DebugMessageCategory eCategory, string strFormat, params object[] args)
        {
        }

        /// <summary>
        /// Writes nothing.
        /// </summary>
        /// <param name="bCondition">Decide to write.</param>
        /// <param name="strMessage">Message to write to the listener.</param>
        [Conditional("DEBUG")]
        public static void WriteLineIf(bool bCondition, string strMessage, DebugMessageCategory eCategory)
        {
        }

        /// <summary>
        /// This overload discards its condition, category, format and arguments. Callers get no
        /// output from it even in DEBUG builds.
        /// </summary>
        [Conditional("DEBUG")]
        public static void WriteLineIf(bool dCondition, DebugMessageCategory eCategory,
                                                  string strFormat, params object[] args)
        {
        }
    }
}
