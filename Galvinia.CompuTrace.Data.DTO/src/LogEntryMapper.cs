using Galvinia.CompuTrace;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// Copies a log entry's type, message, exception stack trace and trace output, plus the
    /// change-tracking flags.
    /// </summary>
    public class LogEntryMapper
        : LogEntry
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogEntryMapper"/> class.
        /// </summary>
        public LogEntryMapper()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LogEntryMapper"/> class.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        public LogEntryMapper(ILogEntry source)
        {
            // A null source leaves the message and both trace fields at their defaults.
            if (source == null) return;
            this.LogEntryID = source.LogEntryID;
            this.LogEntryTypeID = source.LogEntryTypeID;
            this.Message = source.Message;
            this.ExceptionStackTrace = source.ExceptionStackTrace;
            this.TraceOutput = source.TraceOutput;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }
    }
}
