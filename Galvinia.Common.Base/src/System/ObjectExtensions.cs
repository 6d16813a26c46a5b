/*
 * Returns a value's runtime type name, or the text "null" for a null reference.
 */
namespace System
{
    public static class ObjectExtensions
    {
        public static string GetTypeName(this object value)
        {
            if (value == null)
            {
                return "null";
            }

            return value.GetType().Name;
        }
    }
}
