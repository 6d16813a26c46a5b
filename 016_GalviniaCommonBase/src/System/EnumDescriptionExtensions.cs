using Galvinia.Common.Base;

namespace System
{
    public static class EnumDescriptionExtensions
    {
        /// <summary>
        /// The localized description of the member (its LocalizableDescription), else its name.
        /// </summary>
        public static string ToDescription(this Enum value)
        {
            return value.GetLocalizedDescription();
        }
    }
}
