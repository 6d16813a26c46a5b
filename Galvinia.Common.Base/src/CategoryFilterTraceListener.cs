/*
 * Passes category-tagged trace messages to a supplied write delegate only when the parsed category
 * is in the filter set, and drops messages written without a category.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Galvinia.Common.Base
{
	public class CategoryFilterTraceListener : TraceListener
	{
		private readonly Action<string> m_actWrite;

		public ICollection<DebugMessageCategory> FilterCategories { get; private set; }

		public CategoryFilterTraceListener(Action<string> actWrite, params DebugMessageCategory[] filterCategories)
		{
			m_actWrite = actWrite;
			FilterCategories = filterCategories;
		}

		protected void WriteText(string strMessage, DebugMessageCategory eCategory)
		{
			// The category must equal a listed value exactly, so a combined flags value matches
			// only if that same combination is listed.
			if (FilterCategories.Contains(eCategory))
				m_actWrite.Invoke(strMessage);
		}

		public override void Write(string message, string category)
		{
			WriteText(message, EnumHelper.ParseEnum<DebugMessageCategory>(category));
		}

		public override void WriteLine(string message, string category)
		{
			// For example, IndentLevel 2 with IndentSize 4 prefixes 8 spaces.
			WriteText(new string(' ', IndentLevel*IndentSize) + message + Environment.NewLine,
					  EnumHelper.ParseEnum<DebugMessageCategory>(category));
		}

		public override void Write(string message)
		{
			//ignore the message
		}

		public override void WriteLine(string message)
		{
			//ignore the message
		}
	}
}
