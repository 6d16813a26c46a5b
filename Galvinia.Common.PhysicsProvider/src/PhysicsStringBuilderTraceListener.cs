/*
 * Routes Trace output into a StringBuilder supplied by the caller, keeping only messages whose
 * category is one of five physics debug categories. Write and WriteLine calls without a category
 * are forwarded as DETAIL, so they are captured too. WriteLine adds the listener's indentation and
 * a newline, while Write appends the raw text.
 */
using System.Diagnostics;
using System.Text;
using System.Linq;
using System;

namespace Galvinia.Common.PhysicsProvider
{
    /// <summary>
    /// Trace listener used to capture calculation strings in STANDARD PHYSICS
    /// </summary>
    internal class PhysicsStringBuilderTraceListener : TraceListener
    {
        private readonly StringBuilder m_sbOutput;
        private static string[] s_arrPhysicsCategories = { DebugMessageCategory.DETAIL.ToString(), DebugMessageCategory.AP_DETAIL.ToString(),
            DebugMessageCategory.Physics_Invariant.ToString(), DebugMessageCategory.Physics_Parallel.ToString(), DebugMessageCategory.Physics_Series.ToString() };

        public PhysicsStringBuilderTraceListener(StringBuilder sbTarget)
        {
            // The builder is kept by reference, so the caller reads the captured text from its own
            // instance.
            m_sbOutput = sbTarget;
        }

        public override void Write(string strMessage)
        {
            Write(strMessage, DebugMessageCategory.DETAIL.ToString());
        }

        public override void WriteLine(string strMessage)
        {
            WriteLine(strMessage, DebugMessageCategory.DETAIL.ToString());
        }

        public override void Write(string strMessage, string strCategory)
        {
            if (IsPhysicsCategoryTraceMessage(strCategory))
            {
                m_sbOutput.Append(strMessage);
            }
        }

        public override void WriteLine(string strMessage, string strCategory)
        {
            if (IsPhysicsCategoryTraceMessage(strCategory))
            {
                // The indent is IndentLevel times IndentSize spaces; for example, level 2 and size
                // 4 give eight spaces before the message.
                m_sbOutput.Append(string.Empty.PadLeft(IndentLevel * IndentSize, ' ') + strMessage + Environment.NewLine);
            }
        }

        private static bool IsPhysicsCategoryTraceMessage(string strCategory)
        {
            // Matching uses default string equality, so it is case-sensitive and a null category
            // is never captured.
            return s_arrPhysicsCategories.Contains(strCategory);
        }
    }
}
