/*
 * Describes a log entry type by name, description and severity rank, with a LogEntries list. The
 * copy constructor copies the four columns from any ILogEntryType. It sets LogEntries from
 * AddToList, given the source's entries and this object's empty starting list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class LogEntryType : DomainKeyEntity, ILogEntryType
    {
        #region Constructors

        public LogEntryType()
            : base()
        { }

        public LogEntryType(ILogEntryType source)
            : base()
        {
            // A null source leaves both strings null, both ints at 0 and LogEntries empty.
            if (source == null) { return; }
            this.LogEntryTypeID = source.LogEntryTypeID;
            this.LogEntryTypeName = source.LogEntryTypeName;
            this.LogEntryTypeDescription = source.LogEntryTypeDescription;
            this.SeverityRank = source.SeverityRank;
            this.LogEntries = AddToList<LogEntry, LogEntry>(source?.LogEntries, LogEntries);
        }

        #endregion

        #region Columns

        [Required]

        public virtual int LogEntryTypeID { get; set; }

        [Required]

        [MaxLength(50)]
        public virtual string LogEntryTypeName { get; set; }

        [Required]

        [MaxLength(100)]
        public virtual string LogEntryTypeDescription { get; set; }

        /// <summary>
        /// SeverityRank has no range attribute, so any int value, negatives included, passes these
        /// annotations.
        /// </summary>
        [Required]

        public virtual int SeverityRank { get; set; }



        #endregion

        #region Foreign Key Entities


        public virtual List<LogEntry> LogEntries { get; set; } = new List<LogEntry>();

        #endregion
    }
}
