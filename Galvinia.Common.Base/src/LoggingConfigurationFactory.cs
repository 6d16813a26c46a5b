namespace Galvinia.Common.Base
{
    /// <summary>
    /// A factory implementation of <see cref="ILoggingConfigurationFactory"/>.
    /// </summary>
    public class LoggingConfigurationFactory : ILoggingConfigurationFactory
    {
        private bool _defaultIsUserInTraceMode;

        /// <summary>
        /// Creates a new instance of <see cref="LoggingConfigurationFactory"/>.
        /// </summary>
        public LoggingConfigurationFactory()
        {
            // Trace mode is off unless the caller asks for it.
            _defaultIsUserInTraceMode = false;
        }

        /// <summary>
        /// Creates a new instance of <see cref="LoggingConfigurationFactory"/>.
        /// </summary>
        public LoggingConfigurationFactory(bool isUserInTraceMode = false)
        {
            // This default is used by the parameterless Create only.
            _defaultIsUserInTraceMode = isUserInTraceMode;
        }

        /// <summary>
        /// Creates a provider instance of <see cref="ILoggingConfigurationProvider"/>.
        /// </summary>
        /// <returns></returns>
        public ILoggingConfigurationProvider Create()
        {
            // The factory passes itself in, so the provider records it as the static factory used
            // by LoggingConfigurationProvider.Get.
            return new LoggingConfigurationProvider(this, _defaultIsUserInTraceMode);
        }

        /// <summary>
        /// Creates a provider instance of <see cref="ILoggingConfigurationProvider"/>.
        /// </summary>
        /// <param name="isUserInTraceMode">If user has defined trace logging in excel</param>
        /// <returns></returns>
        public ILoggingConfigurationProvider Create(bool isUserInTraceMode = false)
        {
            // Each call builds a new provider, and its constructor sets the static trace flag
            // shared by every provider.
            return new LoggingConfigurationProvider(this, isUserInTraceMode);
        }
    }
}
