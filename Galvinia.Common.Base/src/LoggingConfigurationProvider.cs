/*
 * Wraps NLog's global configuration to hand out loggers and to manage one rule, the one whose
 * logger pattern is traceLogger. Logger fetches an NLog logger and then checks a static trace flag
 * shared by all instances: if it is set, it widens that rule to Trace..Off, and if not, it narrows
 * the rule to Error..Off when the rule holds Trace. Each change is pushed back into
 * LogManager.Configuration. The returned logger carries the user name, creation time and DHCP
 * address as properties. The async methods repeat these steps through Task.Run. Install looks in
 * SQL Server's sys.tables for the logging table behind the named database target and runs NLog's
 * install only when that table is not found.
 */
using System;
using System.Linq;
using System.Configuration;

#region NLog
using NLog;
using NLog.Config;
using NLog.Targets;
using System.Threading.Tasks;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.Reflection;
#endregion

namespace Galvinia.Common.Base
{
    /// <summary>
    /// Provides access to the Galvinia logging <see cref="NLog.Logger"/> and default 
    /// internal logging configuration settings <see cref="LoggingConfiguration"/>.
    /// </summary>
    /// <remarks>
    /// <para>To be used by first loading the custom connection string into my data configuration file.</para>
    /// <para>I need to have a Logging Database Table.  There is an Install instance method to create configuration</para>
    /// <para>entries and also create the Logging Table if it does not exist.</para>
    /// </remarks>
    public class LoggingConfigurationProvider : ILoggingConfigurationProvider, IInstallable
    {
        #region Constants and Statics
        /// <summary>
        /// Fallback level name for GetDynamicLogLevel; the same Error level is also returned when a
        /// name matches no LogLevel field.
        /// </summary>
        protected const string DEFAULT_DYNAMIC_LOGLEVEL = "Error";
        protected const string DEFAULT_PROPERTYNAME_USERNAME = "userName";
        protected const string DEFAULT_PROPERTYNAME_LOGTIME = "logTime";
        protected const string DEFAULT_PROPERTYNAME_IPADDRESS = "ipAddress";

        /// <summary>
        /// Set by each provider built through the factory constructor; Get can create a provider
        /// only once this field holds a value.
        /// </summary>
        private static ILoggingConfigurationFactory _loggingConfigurationFactory = null;

        private static ILoggingConfigurationProvider _logProvider = null;
        #endregion

        #region Fields
        private readonly LoggingConfiguration _configuration;
        /// <summary>
        /// These fields are readonly, yet the protected constructor can overwrite both names,
        /// because constructors may assign readonly fields.
        /// </summary>
        protected readonly string DefaultTargetName = "databaseMessageLog";
        protected readonly string DefaultLoggingTableName = "LogMessage";
        private readonly static string DefaultTraceLoggerName = "traceLogger";
        private readonly static string TraceLogLevelName = "Trace";
        /// <summary>
        /// Static, so the newest constructor or Get call decides trace mode for every instance and
        /// for Logging.LogInfo.
        /// </summary>
        private static bool _isUserInTraceMode = false;
        private string _ip = string.Empty;

        /// <summary>
        /// Starts true and changes only when an IsInstalled query succeeds, so if the query fails
        /// first, the install step still runs.
        /// </summary>
        private bool bIsNotInstalled = true;
        #endregion

        #region Properties
        public static bool IsUserInTraceMode
        {
            get { return _isUserInTraceMode; }
        }
        #endregion

        #region Static Methods

        /// <summary>
        /// Gets an instance of <see cref="ILoggingConfigurationProvider"/>.
        /// </summary>
        /// <returns></returns>
        public static ILoggingConfigurationProvider Get(bool isUserInTraceMode = false)
        {
            // Singleton design
            if (_loggingConfigurationFactory != null && _logProvider == null)
            {
                // With no factory recorded yet, creation is skipped and null is returned; once a
                // provider exists, it is returned unchanged whatever flag is passed.
                _logProvider = _loggingConfigurationFactory.Create(isUserInTraceMode);
            }

            // The flag is written on every call, even when the cached provider is returned, so
            // Get() with its default argument turns trace mode off.
            _isUserInTraceMode = isUserInTraceMode;
            return _logProvider;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="logTableName">Name of the logging table.</param>
        /// <param name="nLogTargetName">Name of the NLog target.</param>
        protected LoggingConfigurationProvider(string logTableName, string nLogTargetName)
            : this()
        {
            // this() has already captured the configuration and the address before these names are
            // replaced.
            DefaultTargetName = nLogTargetName;
            DefaultLoggingTableName = logTableName;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="userId">UserId for use in metadata.</param>
        /// <param name="loggingDatabaseConnectionString">Logging Database Connection String.</param>
        /// <param name="isUserInTraceMode">If user has defined trace logging in excel</param>
        public LoggingConfigurationProvider(string userId, string loggingDatabaseConnectionString, bool isUserInTraceMode = false)
            : this()
        {
            _isUserInTraceMode = isUserInTraceMode;
        }

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public LoggingConfigurationProvider()
        {
            // Holds the configuration object that is current at construction; later edits go to
            // this object and are pushed back by ReassignConfig.
            _configuration = LogManager.Configuration;
            // IpAddress is still empty at this point, so the lookup runs; an override of this
            // virtual method executes before any derived constructor body.
            _ip = GetDhcpIpAddress();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="loggingConfigurationFactory">The factory instance to use.</param>
        /// <param name="isUserInTraceMode">If user has defined trace logging in excel</param>
        public LoggingConfigurationProvider(ILoggingConfigurationFactory loggingConfigurationFactory, bool isUserInTraceMode = false)
            : this(string.Empty, string.Empty, isUserInTraceMode)
        {
            // This constructor chains through the userId constructor and then this(), so the trace
            // flag is set before this factory replaces the shared one.
            _loggingConfigurationFactory = loggingConfigurationFactory;
        }

        #endregion

        #region ILoggingConfigurationProvider Members

        public LoggingConfiguration LogConfiguration { get { return _configuration; } }

        public string IpAddress { get { return _ip; } }

        #endregion

        #region Virtual Methods & Helpers

        /// <summary>
        /// Matches a public field of LogLevel by exact name: "Trace" gives LogLevel.Trace, while
        /// "trace" or any unknown name falls back to LogLevel.Error.
        /// </summary>
        protected virtual LogLevel GetDynamicLogLevel(string level = DEFAULT_DYNAMIC_LOGLEVEL)
        {
            return (typeof(LogLevel)
                    .GetFields()
                    .FirstOrDefault(f => f.Name == level)
                    ?.GetValue(null) as LogLevel) ?? LogLevel.Error;
        }

        protected virtual string GetDhcpIpAddress()
        {
            // A null address also passes this test, so a lookup that found nothing is retried on
            // the next call.
            if (string.IsNullOrEmpty(IpAddress))
            {
                // Takes the first DHCP-assigned, DNS-eligible address on an active non-loopback
                // interface; with no match _ip becomes null.
                // Mono can't tell an address's origin (NotImplementedException): then no DHCP address
                // is known, as with no match.
                try
                {
                    // ToList forces the query to run inside the try, so an exception from reading
                    // PrefixOrigin is caught here and not later.
                    var address = NetworkInterface.GetAllNetworkInterfaces()
                        .Where(i => i.OperationalStatus == OperationalStatus.Up && i.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                        .SelectMany(aa => aa.GetIPProperties().UnicastAddresses.Where(a => a.IsDnsEligible && a.PrefixOrigin == PrefixOrigin.Dhcp))
                        ?.ToList();

                    _ip = address?.FirstOrDefault()?.Address.ToString();
                }
                catch (NotImplementedException) { }
            }

            return IpAddress;

        }

        /// <summary>
        /// Instantiates an <see cref="NLog.Logger"/> instance. 
        /// </summary>
        /// <param name="loggerName">Logger name.</param>
        /// <returns>A Logger instance.</returns>
        public virtual NLog.Logger Logger(string loggerName)
        {
            var nLogger = LogManager.GetLogger(loggerName);


            //check for trace logger to add levels
            if (IsUserInTraceMode)
            {
                EnableTraceLoggerWithProperties(nLogger);
            }
            else
            {
                DisableTraceLogLevelOnDefaultTraceLogger();
            }

            // The logTime value is the text of DateTime.Now when the logger is built, so a logger
            // that is kept and reused reports that moment, not the time of each event.
            return AddLoggerProperties(nLogger);
        }

        protected virtual NLog.Logger EnableTraceLoggerWithProperties(NLog.Logger logger)
        {
            AddTraceLogLevel();
            return logger;
        }

        protected virtual async Task<NLog.Logger> EnableTraceLoggerWithPropertiesAsync(NLog.Logger logger)
        {
            await AddTraceLogLevelAsync();
            return await AddLoggerPropertiesAsync(logger);
        }

        protected virtual NLog.Logger AddLoggerProperties(NLog.Logger logger)
        {
            return logger
                .WithProperty(DEFAULT_PROPERTYNAME_USERNAME, Environment.UserName)
                .WithProperty(DEFAULT_PROPERTYNAME_LOGTIME, DateTime.Now.ToString())
                .WithProperty(DEFAULT_PROPERTYNAME_IPADDRESS, IpAddress);
        }

        protected virtual void AddLogLevel(string loggerRuleName, LogLevel logLevel)
        {
            var logConfig = LogConfiguration;
            var loggerRule = GetLogRuleByName(loggerRuleName, logConfig);
            // SetLoggingLevels(min, Off) enables the range from min upward, for example Trace
            // through Fatal; the Contains test avoids reassigning the configuration when the level
            // is already on.
            if (logLevel != null && !loggerRule.Levels.Contains(logLevel))
            {
                loggerRule.SetLoggingLevels(logLevel, LogLevel.Off);
                ReassignConfig();
            }
        }

        protected virtual LoggingRule GetLogRuleByName(string loggerRuleName, LoggingConfiguration config)
        {
            // The match uses DefaultTraceLoggerName for every caller, so this returns the rule
            // whose pattern is exactly traceLogger, or null when the configuration has none.
            return config.LoggingRules
                .FirstOrDefault(n => n.LoggerNamePattern == DefaultTraceLoggerName);
        }

        protected virtual void AddTraceLogLevel()
        {
            var traceLogger = GetLogRuleByName(DefaultTraceLoggerName, LogConfiguration);

            // Without such a rule the configuration is left untouched; AddLogLevel expects a
            // non-null rule, and this check ensures it gets one.
            if (traceLogger == null)
            {
                return;
            }

            var traceLogLevel = GetDynamicLogLevel(TraceLogLevelName);
            AddLogLevel(DefaultTraceLoggerName, traceLogLevel);
        }

        protected virtual void DisableTraceLogLevelOnDefaultTraceLogger()
        {
            var logConfig = LogConfiguration;
            var traceLogger = GetLogRuleByName(DefaultTraceLoggerName, logConfig);
            var traceLogLevel = GetDynamicLogLevel(TraceLogLevelName);
            // Narrowing happens only when Trace is currently enabled: a rule set to Debug..Fatal
            // stays as it is, while a rule set to Trace..Fatal becomes Error and above.
            if (traceLogLevel != null && traceLogger != null && traceLogger.Levels.Contains(traceLogLevel))
            {
                traceLogger.SetLoggingLevels(LogLevel.Error, LogLevel.Off);
                ReassignConfig();
            }
        }

        protected virtual void ReassignConfig()
        {
            // Assigning the configuration back makes NLog apply the changed rule levels to its
            // loggers.
            LogManager.Configuration = LogConfiguration;
        }

        protected virtual async Task AddTraceLogLevelAsync()
        {
            var traceLogger = GetLogRuleByName(DefaultTraceLoggerName, LogConfiguration);
            if (traceLogger == null)
            {
                return;
            }
            var traceLogLevel = await GetDynamicLogLevelAsync(TraceLogLevelName);
            await AddLogLevelAsync(DefaultTraceLoggerName, traceLogLevel);
        }

        protected virtual async Task AddLogLevelAsync(string loggerRuleName, LogLevel logLevel)
        {
            var logConfig = LogConfiguration;
            var loggerRule = GetLogRuleByName(loggerRuleName, logConfig);
            if (logLevel != null)
            {
                // The check and the change run on a thread-pool thread; the caller's null-rule
                // check is what keeps loggerRule usable here.
                await Task.Run(() =>
                {
                    if (!loggerRule.Levels.Contains(logLevel))
                    {
                        loggerRule.SetLoggingLevels(logLevel, LogLevel.Off);
                        ReassignConfig();
                    }
                });
            }
        }

        protected virtual async Task<LogLevel> GetDynamicLogLevelAsync(string level = DEFAULT_DYNAMIC_LOGLEVEL)
        {
            return await Task.Run(() =>
            {
                return GetDynamicLogLevel(level);
            });
        }

        /// <summary>
        /// Instantiates an <see cref="NLog.Logger"/> instance. 
        /// </summary>
        /// <param name="loggerName">Logger name.</param>
        /// <returns>A Logger instance.</returns>
        public async Task<NLog.Logger> LoggerAsync(string loggerName)
        {
            var nLogger = LogManager.GetLogger(loggerName);

            //check for trace logger to add levels
            if (IsUserInTraceMode)
            {
                await EnableTraceLoggerWithPropertiesAsync(nLogger);
            }
            else
            {
                await DisableTraceLogLevelOnDefaultTraceLoggerAsync();
            }
            return await AddLoggerPropertiesAsync(nLogger);

        }

        protected virtual async Task<NLog.Logger> AddLoggerPropertiesAsync(NLog.Logger logger)
        {
            return await Task.Run(() =>
            {
                return AddLoggerProperties(logger);
            });
        }

        protected virtual async Task DisableTraceLogLevelOnDefaultTraceLoggerAsync()
        {
            await Task.Run(() =>
            {
                DisableTraceLogLevelOnDefaultTraceLogger();
            });
        }

        #endregion

        #region IInstallable Members
        public void Install(InstallationContext installationContext = null)
        {
            InstallLoggingTable(installationContext);
        }

        public void Uninstall(InstallationContext installationContext)
        {
            // Always throws, because removal is not offered.
            throw new NotSupportedException();
        }


        /// <summary>
        /// Reads LogManager.Configuration directly, not the configuration captured by this
        /// instance; a missing or non-database target throws before the try block, so that
        /// exception reaches the caller.
        /// </summary>
        public bool? IsInstalled(InstallationContext installationContext)
        {
            DatabaseTarget dbTarget = LogManager.Configuration.FindTargetByName(this.DefaultTargetName) as DatabaseTarget;
            string connectionString = string.Empty;
            if (dbTarget == null)
            {
                throw new InvalidOperationException("NLog Target '" + this.DefaultTargetName + "' not found");
            }


            try
            {
                // This variable holds the connection string's name and is used only in the failure
                // message.
                connectionString = dbTarget.ConnectionStringName;

                // Counts tables with that name in the SQL Server catalog, in any schema, so 0
                // means the table is absent.
                string sql = "select count(1) from sys.tables where [name] = @tableName ";

                // The target's connection string name is looked up in the application's
                // configuration file; any failure here, including a name missing from that file,
                // lands in the catch.
                using (var conn = new SqlConnection(ConfigurationManager.ConnectionStrings[dbTarget.ConnectionStringName].ConnectionString))
                {
                    conn.Open();
                    var command = new SqlCommand(sql, conn);
                    command.Parameters.AddWithValue("@tableName", (object)this.DefaultLoggingTableName ?? DBNull.Value);
                    object returnVal = command.ExecuteScalar();
                    bIsNotInstalled = int.Parse(returnVal.ToString()) == 0;
                }
                // True when the table exists and false when the count is 0.
                return (bool?)!this.bIsNotInstalled;
            }
            catch (Exception ex)
            {
                Logging.LogException("Failed to install logging table " + this.DefaultLoggingTableName +
                                       " for NLog Target " +
                                       this.DefaultTargetName + " with Connection " + connectionString, ex);
            }

            // Null signals that the check could not be completed; bIsNotInstalled keeps its
            // previous value.
            return null;
        }

        private void InstallLoggingTable(InstallationContext installationContext)
        {

            installationContext = installationContext ?? new InstallationContext();

            // Called for its effect on bIsNotInstalled; its return value is not needed here.
            this.IsInstalled(installationContext);

            if (this.bIsNotInstalled)
            {
                // Runs NLog's install step for the whole configuration, not only for the database
                // target.
                LogManager.Configuration.Install(installationContext);
            }
        }
        #endregion
    }

}
