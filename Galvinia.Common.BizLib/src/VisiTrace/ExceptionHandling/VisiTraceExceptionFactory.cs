/*
 * Builds a VisiTraceException whose message is the kind's localized description with the
 * parameters filled in. Its Error flag is true unless the caller passes false, the reverse of the
 * constructor's default.
 */
using System;
using System.Collections.Generic;

using Galvinia.Common.Base;

namespace Galvinia.Common.BizLib.VisiTrace.ExceptionHandling
{
	public static class VisiTraceExceptionFactory
	{
		public static VisiTraceException VisiTraceException(e_VisiTraceException exceptionType, Exception innerException = null, Boolean? error = null, List<string> messageParameters = null)
		{
			var mp = messageParameters != null ? messageParameters : new List<string>();
			// With one parameter, such as a file name, that value fills placeholder {0} of the
			// description.
			string message = mp.Count == 1 ? String.Format(exceptionType.GetLocalizedDescription(), mp[0]) : String.Format(exceptionType.GetLocalizedDescription(), mp);

			return new VisiTraceException(exceptionType, error != null ? error.Value : true, innerException, message);
		}
	}
}
