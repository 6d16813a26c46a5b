/*
 * HasErrors is true only when some entry has Error set; an empty or null list gives false.
 */
using System.Linq;

namespace Galvinia.Common.BizLib.VisiTrace.ExceptionHandling
{
	public class VisiTraceExceptionList : ExceptionList<VisiTraceException>
	{
		public bool HasErrors
		{
			get
			{
				if (Exceptions == null)
					return false;
				return Exceptions.Any(vte => vte.Error == true);
			}
		}
	}
}
