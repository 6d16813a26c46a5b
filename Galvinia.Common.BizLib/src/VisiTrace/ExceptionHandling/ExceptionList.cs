/*
 * Gathers exceptions of one type so that each validation or conversion step can return its own
 * list and the caller can merge them into a single result.
 */
using System.Collections.Generic;
using System.Linq;

using Galvinia.Common.Base.Exceptions;

namespace Galvinia.Common.BizLib.VisiTrace.ExceptionHandling
{
	public class ExceptionList<T> where T : GalviniaBaseException
	{
		public List<T> Exceptions { get; set; }

		public IEnumerable<GalviniaBaseException> UpcastExceptions
		{
			get
			{
				return Exceptions.Select(e => (GalviniaBaseException)e);
			}
		}

		public ExceptionList()
		{
			this.Exceptions = new List<T>();
		}

		/// <summary>
		/// A null list, or one whose inner list is null, is skipped, so merging a step's result
		/// needs no check first.
		/// </summary>
		public void Add(ExceptionList<T> newExceptionList)
		{
			if (newExceptionList == null || newExceptionList.Exceptions == null)
				return;
			this.Exceptions.AddRange(newExceptionList.Exceptions);
		}

		public void Add(T newException)
		{
			this.Exceptions.Add(newException);
		}
	}
}
