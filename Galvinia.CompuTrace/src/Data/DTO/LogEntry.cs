/*
 * Holds one log record: a Guid id, an integer entry type, a message, an optional exception stack
 * trace and trace output, and the design circuits linked to it. The copy constructor copies the
 * five scalars from any ILogEntry and rebuilds the circuit list through AddToList. A null source
 * yields defaults and an empty list.
 */
namespace Galvinia.CompuTrace.Data.DTO;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;
using Interface;

public class LogEntry : DomainKeyEntity, ILogEntry
{
    #region Constructors

    public LogEntry() : base ()
    {
        
    }

    public LogEntry(ILogEntry source) : base ()
    {
		if (source == null)
		{
			return;
		}

		LogEntryID = source.LogEntryID;
		LogEntryTypeID = source.LogEntryTypeID;
		Message = source.Message;
		ExceptionStackTrace = source.ExceptionStackTrace;
		TraceOutput = source.TraceOutput;
		DesignCircuits = AddToList(source?.DesignCircuits, DesignCircuits);
    }

    #endregion Constructors

    #region Public Properties

    [Required]
    public virtual Guid LogEntryID { get; set; }

    [Required]
    public virtual int LogEntryTypeID { get; set; }

    [Required]
    [MaxLength(1000)]
    public virtual string Message { get; set; }

    /// <summary>
    /// Stack trace and trace output carry no [Required] or length limit, so they may be null or of
    /// any length.
    /// </summary>
    public virtual string ExceptionStackTrace { get; set; }

    public virtual string TraceOutput { get; set; }

    #endregion Public Properties

	#region Navigation Classes

    public virtual List<DesignCircuit> DesignCircuits { get; set; } = [];

	#endregion
}
