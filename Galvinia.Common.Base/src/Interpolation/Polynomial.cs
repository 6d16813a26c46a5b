/*
 * Regress solves the normal equations (zᵀz)c = zᵀy through Matrix.SolveFor to fit coefficients to
 * design matrix z. SolveForValue sums aCoeffs[n]·xⁿ, so {1,2,3} at x = 2 gives 17.
 */
using System;

namespace Galvinia.Common.Base.Interpolation
{
	/// <summary>
	/// Summary description for Polynomial.
	/// </summary>
	public static class Polynomial
	{
		public static double[] Regress(Double[,] z, double[] y)
		{
			Matrix zMatrix = Matrix.FromDoubleArray(z);
			Matrix zX = zMatrix.Transpose();
			Matrix zXz = zX * zMatrix;
			Matrix zXy = zX * y;

			return (Double[])zXz.SolveFor(zXy);
		}

		public static double SolveForValue(double[] aCoeffs, double dPointToSolve)
		{
			double dValue = 0;

			for(int n = 0; n < aCoeffs.Length; n++)
			{
				dValue = dValue + (aCoeffs[n] * System.Math.Pow(dPointToSolve, n));
			}

			return dValue;
		}

	}
}
