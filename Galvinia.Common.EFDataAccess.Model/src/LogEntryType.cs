/*
 * Lookup entity for log entry types, each with a name, a description and an integer severity rank,
 * and the entries of that type in a collection that starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("LogEntryType")]
    public partial class LogEntryType
    {
        public LogEntryType()
        {
            LogEntries = new HashSet<LogEntry>();
        }

        /// <summary>
        /// DatabaseGeneratedOption.None: the database does not generate these ids, so the inserting
        /// code must set them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int LogEntryTypeID { get; set; }

        [Required]
        [StringLength(50)]
        public string LogEntryTypeName { get; set; }

        [Required]
        [StringLength(100)]
        public string LogEntryTypeDescription { get; set; }

        public int SeverityRank { get; set; }

        public virtual ICollection<LogEntry> LogEntries { get; set; }
    }
}
