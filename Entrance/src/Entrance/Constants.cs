using System;

namespace Entrance
{
    /// <summary>
    /// This static class contains all universal constants, which are shared within all Entrance projects.
    /// </summary>
    /// <remarks>
    /// This is really the most tidy solution for defining constants which are independt from other classes:
    /// Private constants may be used by all private methods, protected constants may be used by subclasses, 
    /// and so on (e.g. imagine the recursion when the base class of XMLUtils contatins a using for all subclasses).
    /// Constants are always static. It is not allowed to defined non-static constants.
    /// </remarks>
    public static class Constants
    {
        /// <summary>
        /// This is a const, so assemblies that reference it copy the value in when they are built.
        /// They keep the old value until they are rebuilt.
        /// </summary>
        public const string Version = "4.4.0";
    }
}
