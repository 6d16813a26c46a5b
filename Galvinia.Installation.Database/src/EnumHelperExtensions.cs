/*
 * Extension that gives an enum value the text of its LocalizableDescriptionAttribute, or the
 * value's plain name if it has none.
 */
using System;
using System.ComponentModel;
using Galvinia.Common.Controls;

namespace Galvinia.Installation.Database
{
	public static class EnumHelperExtensions
	{
		public static string GetLocalizedDescription(this Enum e)
		{
			LocalizableDescriptionAttribute[] attributes =
			(LocalizableDescriptionAttribute[])e.GetType().GetField(e.ToString())
									.GetCustomAttributes(typeof(LocalizableDescriptionAttribute), false);
			// AllowMultiple is false, so the first entry is the only one.
			if (attributes.Length > 0)
				return attributes[0].Description;
			else
				return e.ToString(); 
		}
	}
}
