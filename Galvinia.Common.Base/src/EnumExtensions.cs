using Galvinia.Common.Resources;
using System;
using System.Linq;
using System.Reflection;

namespace Galvinia.Common.Base
{
    public static class EnumHelperExtensions
    {
        public static string GetLocalizedDescription(this Enum e)
        {
            // GetField returns null for a combined flags value or an undefined number, and this
            // line then throws.
            var attributes = (
                LocalizableDescriptionAttribute[])e.GetType()
                .GetField(e.GetCanonicalName())
                .GetCustomAttributes(typeof(LocalizableDescriptionAttribute), false);
            if (attributes.Length > 0)
            {
                return attributes[0].Description;
            }

            // Without the attribute, the member name itself is shown.
            return e.ToString();
        }

        /// <summary>
        /// The first declared name of the value. Names added later as aliases share its value,
        /// and ToString may give any of them.
        /// </summary>
        public static string GetCanonicalName(this Enum e)
        {
            var field = e.GetType().GetFields(BindingFlags.Public | BindingFlags.Static)
                .OrderBy(f => f.MetadataToken)
                .FirstOrDefault(f => f.GetValue(null).Equals(e));
            return field != null ? field.Name : e.ToString();
        }
    }

    /// <summary>
    /// Represents a localizable attribute that can be used for constants and enums.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = true, AllowMultiple = false)]
    public sealed class LocalizableDescriptionAttribute : System.ComponentModel.DescriptionAttribute
    {
        private bool m_bLocalized;
        public LocalizableDescriptionAttribute(string strDescription)
            : base(strDescription)
        {
        }
        public override string Description
        {
            get
            {
                // Resolved once per attribute instance; the text passed to the constructor is used
                // as the resource key.
                if (!m_bLocalized)
                {
                    m_bLocalized = true;
                    // A missing resource key leaves DescriptionValue null for every later read.
                    DescriptionValue = ExternalMessages.ResourceManager.GetString(DescriptionValue);
                }

                return base.Description;
            }
        }
    }
}
