/*
 * Compares KeySets by delegating to their own Equals and GetHashCode, so x must not be null.
 */
using System.Collections.Generic;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    internal class KeySetEqualityComparer : IEqualityComparer<KeySet>
    {
        public bool Equals(KeySet x, KeySet y)
        {
            return x.Equals(y);
        }

        public int GetHashCode(KeySet obj)
        {
            return obj.GetHashCode();
        }
    }
}
