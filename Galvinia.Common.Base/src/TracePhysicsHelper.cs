namespace Galvinia.Common.Base
{
    using System.Diagnostics;

    /// <summary>
    /// Trace helper class for tracing messages in Thermo physics classes
    /// </summary>
    public static class TracePhysicsHelper
    {
        /// <summary>
        /// Traces the invariant.
        /// </summary>
        /// <param name="strMessage">The string message.</param>
        [Conditional("TRACE")]
        public static void TraceInvariant(string strMessage)
        {
            // Because of [Conditional("TRACE")], the compiler removes calls made from assemblies
            // built without TRACE, and the message argument is then never evaluated.
            TraceHelper.WriteLine(strMessage, DebugMessageCategory.Physics_Invariant);
        }

        /// <summary>
        /// Traces the series.
        /// </summary>
        /// <param name="strMessage">The string message.</param>
        [Conditional("TRACE")]
        public static void TraceSeries(string strMessage)
        {
            // Only the category differs between these helpers. It is the value that TraceHelper
            // receives with the message.
            TraceHelper.WriteLine(strMessage, DebugMessageCategory.Physics_Series);
        }


        /// <summary>
        /// Traces Physics Parallel
        /// </summary>
        /// <param name="strMessage">The string message.</param>
        [Conditional("TRACE")]
        public static void TraceParallel(string strMessage)
        {
            TraceHelper.WriteLine(strMessage, DebugMessageCategory.Physics_Parallel);
        }

        /// <summary>
        /// Traces the invariant message if condition is true
        /// </summary>
        /// <param name="bCondition">if set to <c>true</c> [b condition].</param>
        /// <param name="strMessage">The string message.</param>
        [Conditional("TRACE")]
        public static void TraceInvariantIf(bool bCondition, string strMessage)
        {
            // TraceHelper.WriteLineIf tests the condition. When TRACE is off, neither the
            // condition nor the message expression is evaluated at the call site.
            TraceHelper.WriteLineIf(bCondition, strMessage, DebugMessageCategory.Physics_Invariant);
        }


        /// <summary>
        /// Traces Physics series message if condition is true.
        /// </summary>
        /// <param name="bCondition">if set to <c>true</c> [b condition].</param>
        /// <param name="strMessage">The string message.</param>
        [Conditional("TRACE")]
        public static void TraceSeriesIf(bool bCondition, string strMessage)
        {
            TraceHelper.WriteLineIf(bCondition, strMessage, DebugMessageCategory.Physics_Series);
        }

        /// <summary>
        /// Traces the parallel if.
        /// </summary>
        /// <param name="bCondition">if set to <c>true</c> [b condition].</param>
        /// <param name="strMessage">The string message.</param>
        [Conditional("TRACE")]
        public static void TraceParallelIf(bool bCondition, string strMessage)
        {
            TraceHelper.WriteLineIf(bCondition, strMessage, DebugMessageCategory.Physics_Parallel);
        }
    }
}
