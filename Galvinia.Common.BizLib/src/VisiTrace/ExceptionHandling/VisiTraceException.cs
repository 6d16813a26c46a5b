/*
 * An exception tagged with a VisiTrace kind and an Error flag. Only flagged entries count as
 * errors that stop an import; unflagged ones are carried along.
 */
using System;

namespace Galvinia.Common.BizLib.VisiTrace.ExceptionHandling
{
	public class VisiTraceException : Base.Exceptions.GalviniaBaseException
	{
		public e_VisiTraceException ExceptionType { get; set; }
		public Boolean Error { get; set; }

		public VisiTraceException(e_VisiTraceException exceptionType, Boolean error = false, System.Exception innerException = null, string sMessage = null) : base(sMessage, innerException)
		{
			this.ExceptionType = exceptionType;
			this.Error = error;
		}
	}
}
