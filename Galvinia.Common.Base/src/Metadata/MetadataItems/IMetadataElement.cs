namespace Galvinia.Common.Base.Metadata.MetadataItems
{
    /// <summary>
    /// This is a marker interface that denotes an object that can persist metadata to stable storage.
    /// </summary>
    public interface IMetadataElement<TElement> where TElement : IMetadataElement<TElement>
    {
        /// <summary>
        /// Make a copy of this element.
        /// </summary>
        /// <returns></returns>
        TElement Copy();
    }
}
