/*
 * Returns a neutral culture unchanged and otherwise its parent; for example, en-US gives en.
 */
using System.Globalization;

namespace Galvinia.Configuration.AssemblyAttributes
{
	namespace Extensions
	{
		public static class CultureInfoExtensions
		{
			public static CultureInfo GetNeutralCulture(this CultureInfo inputCulture)
			{
				return inputCulture.IsNeutralCulture ? inputCulture : inputCulture.Parent;
			}
		}
	}

}
