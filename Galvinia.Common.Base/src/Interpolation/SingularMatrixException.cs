using System;

namespace Galvinia.Common.Base.Interpolation
{
	/// <summary>
	/// Summary description for SingularMatrixException.
	/// </summary>
	public class SingularMatrixException : ArithmeticException
	{
		/// <summary>
		/// Derives from ArithmeticException, so catch blocks for that type also catch this one.
		/// </summary>
		public SingularMatrixException() : base("Invalid operation on a singular matrix.")
		{

		}
	}
}
