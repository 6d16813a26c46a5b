using System.Diagnostics;
using System.Globalization;

namespace System.Diagnostics
{
	/// <summary>
	/// Categorised Trace wrappers. Because of [Conditional("TRACE")], calls to these methods are
	/// removed at compile time when TRACE is not defined, and so is the evaluation of their
	/// arguments.
	/// </summary>
	public static class TraceHelper
	{
		/// <summary>
		/// Allows the trace listener to conditionally increase the indent level.
		/// </summary>
		/// <param name="bCondition"></param>
		[Conditional("TRACE")]
		public static void IndentIf(bool bCondition)
		{
			// Use together with UnindentIf and the same condition so the shared Trace indent level
			// returns to where it started.
			if (bCondition)
				Trace.Indent();
		}

		/// <summary>
		/// Allows the trace listener to conditionally decrease the indent level.
		/// </summary>
		/// <param name="bCondition"></param>
		[Conditional("TRACE")]
		public static void UnindentIf(bool bCondition)
		{
			// Must be paired with an earlier IndentIf that used the same condition, or later
			// output stays shifted.
			if (bCondition)
				Trace.Unindent();
		}

		/// <summary>
		/// Writes the supplied message using the supplied category.
		/// </summary>
		/// <param name="strMessage">Message to write to the listener.</param>
		/// <param name="eCategory">The category of the message.</param>
		[Conditional("TRACE")]
		public static void WriteLine(string strMessage, DebugMessageCategory eCategory)
		{
			// The category goes to listeners as the enum name from ToString. A combined flag value
			// arrives as comma-separated names, for example "Error, Warning".
			Trace.WriteLine(strMessage, eCategory.ToString());
		}

		/// <summary>
		/// Writes the formatted message using the supplied category.
		/// </summary>
		/// <param name="strFormat">Format of the message to write to the listener.</param>
		/// <param name="eCategory">The category of the message.</param>
		/// <param name="args">The format arguments.</param>
		[Conditional("TRACE")]
		public static void WriteLine(DebugMessageCategory eCategory, string strFormat, params object[] args)
		{
			// Invariant culture keeps numbers and dates in trace text independent of the user's
			// locale. string.Format throws FormatException if the format refers to more arguments
			// than were supplied.
			WriteLine(string.Format(CultureInfo.InvariantCulture, strFormat, args), eCategory);
		}

		/// <summary>
		/// Writes the supplied message using the supplied category if the condition is true.
		/// </summary>
		/// <param name="strMessage">Message to write to the listener.</param>
		[Conditional("TRACE")]
		public static void WriteLineIf(bool bCondition, string strMessage, DebugMessageCategory eCategory)
		{
			// When the condition is false, nothing is passed to the listeners.
			if (bCondition)
				Trace.WriteLine(strMessage, eCategory.ToString());
		}

		/// <summary>
		/// The message is formatted before the condition is checked, so the format string and
		/// arguments must be valid even when nothing is written.
		/// </summary>
		[Conditional("TRACE")]
		public static void WriteLineIf(bool bCondition, DebugMessageCategory eCategory,
												  string strFormat, params object[] args)
		{
			// Reuses the plain WriteLineIf, so the condition check and category handling stay in
			// one place.
			WriteLineIf(bCondition, string.Format(CultureInfo.InvariantCulture, strFormat, args), eCategory);
		}

	}
}
