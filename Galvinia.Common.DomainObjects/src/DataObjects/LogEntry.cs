/*
 * Records a logged message with an exception stack trace and trace output; DesignCircuit refers to
 * one as its design exception entry. It is created empty or from a LogEntryModel, whose fields are
 * copied into the backing fields without notifications. LogEntryTypeID returns the attached
 * LogEntryType's key when there is one and the copied key otherwise. Each public setter raises
 * changing and changed notifications only when the value differs, and the LogEntryType setter
 * removes the entry from the previous type's list.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
	public class LogEntry : DataObjectsPropertyEvents<LogEntry>, ICircuitStatus
	{
		public LogEntry()
		{
		}

		/// <summary>
		/// Returns null for a null model instead of throwing.
		/// </summary>
		public static LogEntry CreateFromModel(LogEntryModel other)
		{
			if (other != null)
				return new LogEntry(other);

			return null;
		}

		public LogEntry(LogEntryModel other)
		{
			this._ExceptionStackTrace = other.ExceptionStackTrace;
			this._LogEntryID = other.LogEntryID;
			this._logEntryTypeID = other.LogEntryTypeID;
			this._Message = other.Message;
			this._TraceOutput = other.TraceOutput;
		}

		private int _logEntryTypeID;
		public int LogEntryTypeID
		{
			// Example: before SetLogEntryType runs, the ID copied from the model is returned;
			// afterwards, the attached type's ID is returned.
			get { return LogEntryType?.LogEntryTypeID ?? this._logEntryTypeID; }
		}

		/// <summary>
		/// Assigns only the field, with no notification and no change to any type's entry list.
		/// </summary>
		internal void SetLogEntryType(LogEntryType logEntryType)
		{
			this._LogEntryType = logEntryType;
		}

		#region Child Properties (public)
		public enum PropertyMembers
		{
			LogEntryID,
			Message,
			ExceptionStackTrace,
			TraceOutput,
			LogEntryType,
		}
		private System.Guid _LogEntryID;
		public System.Guid LogEntryID
		{
			get
			{
				return this._LogEntryID;
			}
			set
			{
				if ((this._LogEntryID != value))
				{
					this.SendPropertyChanging();
					this._LogEntryID = value;
					this.SendPropertyChanged("LogEntryID");
				}
			}
		}

		private string _Message;
		public string Message
		{
			get
			{
				return this._Message;
			}
			set
			{
				if ((this._Message != value))
				{
					this.SendPropertyChanging();
					this._Message = value;
					this.SendPropertyChanged("Message");
				}
			}
		}
	
		private string _ExceptionStackTrace;
		public string ExceptionStackTrace
		{
			get
			{
				return this._ExceptionStackTrace;
			}
			set
			{
				if ((this._ExceptionStackTrace != value))
				{
					this.SendPropertyChanging();
					this._ExceptionStackTrace = value;
					this.SendPropertyChanged("ExceptionStackTrace");
				}
			}
		}
	
		private string _TraceOutput;
		public string TraceOutput
		{
			get
			{
				return this._TraceOutput;
			}
			set
			{
				if ((this._TraceOutput != value))
				{
					this.SendPropertyChanging();
					this._TraceOutput = value;
					this.SendPropertyChanged("TraceOutput");
				}
			}
		}
		#endregion

		#region Many/Many Properties not accessed
		/// <summary>
		/// Starts as an empty list; the setter replaces the whole reference without raising
		/// notifications.
		/// </summary>
		private List<DesignCircuit> _DesignCircuits_DesignExceptionLogEntryID = new List<DesignCircuit>();
		#endregion

		#region Many/Many Properties (public)
		public List<DesignCircuit> DesignCircuits_DesignExceptionLogEntryID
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
		/// Both of these raise only the changing notification and leave the list untouched.
		/// </summary>
		private void attach_DesignCircuits_DesignExceptionLogEntryID(DesignCircuit entity)
		{
			this.SendPropertyChanging();
		}

		private void detach_DesignCircuits_DesignExceptionLogEntryID(DesignCircuit entity)
		{
			this.SendPropertyChanging();
		}
		#endregion

		#region Parent Properties (internal)
		private LogEntryType _LogEntryType;

		public LogEntryType LogEntryType
		{
			get
			{
				return this._LogEntryType;
			}
			set
			{
				LogEntryType previousValue = this._LogEntryType;
				if (previousValue != value)
				{
					this.SendPropertyChanging();
					// The field is cleared before this entry is removed from the old type's
					// LogEntries_LogEntryTypeID list; the new type's list is not changed here.
					if (previousValue != null)
					{
						this._LogEntryType = null;
						previousValue.LogEntries_LogEntryTypeID.Remove(this);
					}
					this._LogEntryType = value;
					this.SendPropertyChanged("LogEntryType");
				}
			}
		}
		#endregion

		public ProjectCircuitStatus CircuitStatus { get; set; }
		/// <summary>
		/// Returns LogEntryID as the entry's key.
		/// </summary>
		public Guid ID { get { return LogEntryID; } }
	}
}
