using System;

namespace Galvinia.Common.DomainObjects.Interfaces
{
    /// <summary>
    /// An entity with a single identity member (see IKeyEntity&lt;TKey&gt;).
    /// </summary>
    public interface IKeyEntity
    {
    }

    /// <summary>
    /// Typed key; the struct and IEquatable constraints rule out reference-type and null keys and
    /// allow comparison without boxing.
    /// </summary>
    public interface IKeyEntity<TKey> : IKeyEntity where TKey : struct, IEquatable<TKey>
    {
        TKey ID { get; }
    }
}
