/*
 * Carries one log entry under a Guid key: a message, an exception stack trace and trace output as
 * strings, the DesignCircuit objects that refer to it, and its LogEntryType. The constructor only
 * creates the empty DesignCircuit list, so the strings and LogEntryType start null.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    [MetadataType(typeof(LogEntryMeta))]
    public class LogEntry : ICompuTraceDataTransferEntity
    {
		private System.Guid _LogEntryID;

		private string _Message;

		private string _ExceptionStackTrace;

		private string _TraceOutput;

		private System.Collections.Generic.List<DesignCircuit> _DesignCircuits_DesignExceptionLogEntryID;

		private LogEntryType _LogEntryType;

        public LogEntry()
        {
			this._DesignCircuits_DesignExceptionLogEntryID = new System.Collections.Generic.List<DesignCircuit>();
        }

		[DataMember(Order = 1)]
		[DtoSerialization(e_DtoSerializationType.Full, 1)] 
		public System.Guid LogEntryID
		{
			get
			{
				return this._LogEntryID;
			}
			set
			{
				this._LogEntryID = value;
			}
		}

		[DataMember(Order = 2)]
		public string Message
		{
			get
			{
				return this._Message;
			}
			set
			{
				this._Message = value;
			}
		}

		[DataMember(Order = 3)]
		public string ExceptionStackTrace
		{
			get
			{
				return this._ExceptionStackTrace;
			}
			set
			{
				this._ExceptionStackTrace = value;
			}
		}

		[DataMember(Order = 4)]
		public string TraceOutput
		{
			get
			{
				return this._TraceOutput;
			}
			set
			{
				this._TraceOutput = value;
			}
		}

		/// <summary>
		/// EmitDefaultValue = false omits this list only when it is null. The empty list the
		/// constructor creates is not a default value.
		/// </summary>
		[DataMember(Order = 5, EmitDefaultValue = false)]
		public System.Collections.Generic.List<DesignCircuit> DesignCircuits_DesignExceptionLogEntryID
		{
			get
			{
				return this._DesignCircuits_DesignExceptionLogEntryID;
			}
			set
			{
				this._DesignCircuits_DesignExceptionLogEntryID = value;
			}
		}

		/// <summary>
		/// LogEntryMeta is empty, so the KeyOnly tag is placed on this property itself.
		/// LogEntryType.LogEntries_LogEntryTypeID is the other end of this link, and this setter
		/// does not update it.
		/// </summary>
		[DataMember(Order = 6, EmitDefaultValue = false)]
		[DtoSerialization(e_DtoSerializationType.KeyOnly)]
		public LogEntryType LogEntryType
		{
			get
			{
				return this._LogEntryType;
			}
			set
			{
				this._LogEntryType = value;
			}
		}
	}

    public class LogEntryMeta
    {
    }
}
