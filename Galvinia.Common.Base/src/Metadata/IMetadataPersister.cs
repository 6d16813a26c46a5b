namespace Galvinia.Common.Base.Metadata
{
    /// <summary>
    /// This interface is used to read and write the metadata to a persistent store.
    /// </summary>
    public interface IMetadataPersister
    {
        /// <summary>
        /// Load metadata from a persistent store into a <see cref="MetadataBase"/> instance.
        /// </summary>
        /// <param name="metadata">The <see cref="MetadataBase"/> to store the metadata in.</param>
        void Read(MetadataBase metadata);

        /// <summary>
        /// Write the metadata stored in a <see cref="MetadataBase"/> instance to the
        /// persistent store.
        /// </summary>
        /// <param name="metadata">The <see cref="MetadataBase"/> containing the metadata.</param>
        void Write(MetadataBase metadata);
    }
}
