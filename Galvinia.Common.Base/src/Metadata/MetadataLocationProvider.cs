namespace Galvinia.Common.Base.Metadata
{
    using Galvinia.Configuration.AssemblyAttributes;

    /// <summary>
    /// The metadata location provider.
    /// </summary>
    public class MetadataLocationProvider : IMetadataLocationProvider
    {
        private static MetadataLocationProvider _instance;
        private string _clientLocation;
        private string _serverLocation;

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>
        /// The instance.
        /// </value>
        public static MetadataLocationProvider Instance
        {
            get
            {
                // Created on the first access of Instance.
                if (_instance == null)
                {
                    _instance = new MetadataLocationProvider();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Prevents a default instance of the <see cref="MetadataLocationProvider" /> class from being created.
        /// </summary>
        private MetadataLocationProvider()
        {
        }

        /// <summary>
        /// Gets the server location.
        /// </summary>
        public string ServerLocation
        {
            get
            {
                // Only null falls back to configuration. An empty string that has been set is
                // returned as it is.
                if (_serverLocation == null)
                {
                    // Configuration is read on every get while no location is set, and the result
                    // is not stored in the field.
                    return ApplicationConfiguration.GetServerMetadataItemsPathAndFileName();
                }

                return _serverLocation;
            }

            set
            {
                // Assigning null brings back the configuration fallback.
                _serverLocation = value;
            }
        }

        /// <summary>
        /// Gets the client location.
        /// </summary>
        public string ClientLocation
        {
            get
            {
                // Same rule as ServerLocation, but read from the client path setting.
                if (_clientLocation == null)
                {
                    return ApplicationConfiguration.GetMetadataItemsPathAndFileName();
                }

                return _clientLocation;
            }

            set
            {
                _clientLocation = value;
            }
        }
    }
}
