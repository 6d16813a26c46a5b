namespace System
{
    /// <summary>
    /// Tests of a bool? that treat null as neither true nor false.
    /// </summary>
    public static class NullableBooleanExtensions
    {
        public static bool IsTrue(this bool? value)
        {
            return value == true;
        }

        public static bool IsFalse(this bool? value)
        {
            return value == false;
        }

        public static bool IsNullOrFalse(this bool? value)
        {
            return value != true;
        }
    }
}
