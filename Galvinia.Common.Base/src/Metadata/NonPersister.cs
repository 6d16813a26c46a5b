namespace Galvinia.Common.Base.Metadata
{
    /// <summary>
    /// A stub implementation for unit testing.
    /// </summary>
    internal class NonPersister : IMetadataPersister
    {
        #region IMetadataPersister Members

        /// <summary>
        /// Nothing is read.
        /// </summary>
        /// <param name="metadata">The metadata.</param>
        public void Read(MetadataBase metadata)
        {
            
        }

        /// <summary>
        /// Nothing is written.
        /// </summary>
        /// <param name="metadata">The metadata.</param>
        public void Write(MetadataBase metadata)
        {
            
        }

        #endregion
    }
}
