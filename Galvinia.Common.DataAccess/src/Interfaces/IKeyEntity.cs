namespace Galvinia.Common.DataAccess.Interfaces
{
    /// <summary>
    /// An entity whose table has a single identity member named ...ID (see IKeyEntityTableExtensions).
    /// </summary>
    public interface IKeyEntity
    {
    }

    /// <summary>
    /// A key entity whose identity member has the type <typeparamref name="TKey"/>.
    /// </summary>
    public interface IKeyEntity<TKey> : IKeyEntity
    {
    }
}
