using System.Collections.Generic;

namespace Galvinia.Common.Base.Utils
{
    /// <summary>
    /// Represents a catalog part that can contain a series
    /// of key/value pairs for replacement strings.
    /// </summary>
    public interface ICustomTaggable
    {
        /// <summary>
        /// A collection of name/value pairs that contain strings to be replaced
        /// with the values paired with them.
        /// </summary>
        Dictionary<string, string> Replacements { get; }
    }
}
