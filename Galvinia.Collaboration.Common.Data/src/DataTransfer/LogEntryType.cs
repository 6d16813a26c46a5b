/*
 * Describes a log entry category under an integer key, with a name, a description and an integer
 * severity rank. It also keeps the LogEntry objects filed under it.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(LogEntryTypeMeta))]
    public class LogEntryType : ICompuTraceDataTransferEntity
    {
		private int _LogEntryTypeID;

		private string _LogEntryTypeName;

		private string _LogEntryTypeDescription;

		private int _SeverityRank;

		private System.Collections.Generic.List<LogEntry> _LogEntries_LogEntryTypeID;

        public LogEntryType()
        {
			this._LogEntries_LogEntryTypeID = new System.Collections.Generic.List<LogEntry>();
        }

		[DataMember(Order = 1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1)] 
		public int LogEntryTypeID
		{
			get
			{
				return this._LogEntryTypeID;
			}
			set
			{
				this._LogEntryTypeID = value;
			}
		}

		[DataMember(Order = 2)]
		public string LogEntryTypeName
		{
			get
			{
				return this._LogEntryTypeName;
			}
			set
			{
				this._LogEntryTypeName = value;
			}
		}

		[DataMember(Order = 3)]
		public string LogEntryTypeDescription
		{
			get
			{
				return this._LogEntryTypeDescription;
			}
			set
			{
				this._LogEntryTypeDescription = value;
			}
		}

		/// <summary>
		/// SeverityRank is a plain int with no range check, so any value, including a negative one,
		/// is accepted.
		/// </summary>
		[DataMember(Order = 4)]
		public int SeverityRank
		{
			get
			{
				return this._SeverityRank;
			}
			set
			{
				this._SeverityRank = value;
			}
		}

		/// <summary>
		/// The constructor fills this with an empty list. Adding a LogEntry here does not set that
		/// entry's LogEntryType, and setting the entry's LogEntryType does not add it here.
		/// </summary>
		[DataMember(Order = 5, EmitDefaultValue = false)]
		public System.Collections.Generic.List<LogEntry> LogEntries_LogEntryTypeID
		{
			get
			{
				return this._LogEntries_LogEntryTypeID;
			}
			set
			{
				this._LogEntries_LogEntryTypeID = value;
			}
		}
	}

    public class LogEntryTypeMeta
    {
    }
}
