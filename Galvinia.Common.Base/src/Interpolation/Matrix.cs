/*
 * Holds a fixed-size rectangular grid of doubles and builds new matrices from it through
 * transposition, products and conversion to and from one-column vectors, leaving the operands
 * unchanged. SolveFor runs LUDecompose on every call. That method factors a copy of the grid into
 * L, U and a row order. SolveFor then takes b's rows in that order, forward-substitutes through L
 * and back-substitutes through U, one column of b at a time. A pivot of exactly zero raises
 * SingularMatrixException, so a singular system throws instead of returning a result.
 */
using System;

namespace Galvinia.Common.Base.Interpolation
{
	/// <summary>
	/// A dense matrix of doubles with the operations the polynomial regression needs: transpose,
	/// products and solving through an LU decomposition with partial pivoting.
	/// </summary>
	public class Matrix
	{
		/// <summary>
		/// Stored row-major, so a flat copy of the array walks row 0 first, then row 1; the shape
		/// is fixed at construction.
		/// </summary>
		private readonly double[,] _values;

		public Matrix(int nRows, int nColumns)
		{
			_values = new double[nRows, nColumns];
		}

		public int Rows => _values.GetLength(0);

		public int Columns => _values.GetLength(1);

		public double this[int nRow, int nColumn]
		{
			get { return _values[nRow, nColumn]; }
			set { _values[nRow, nColumn] = value; }
		}

		public static Matrix FromDoubleArray(double[,] values)
		{
			Matrix matrix = new Matrix(values.GetLength(0), values.GetLength(1));
			// Array.Copy treats both two-dimensional arrays as flat row-major runs of
			// values.Length elements, so the copy keeps the same shape.
			Array.Copy(values, matrix._values, values.Length);
			return matrix;
		}

		/// <summary>A one-column matrix holding the vector.</summary>
		public static Matrix FromColumn(double[] values)
		{
			Matrix matrix = new Matrix(values.Length, 1);
			for (int i = 0; i < values.Length; i++)
				matrix[i, 0] = values[i];
			return matrix;
		}

		public Matrix Transpose()
		{
			// A 2x3 matrix gives a new 3x2 one, with the entry at (0,2) moved to (2,0).
			Matrix result = new Matrix(Columns, Rows);
			for (int i = 0; i < Rows; i++)
				for (int j = 0; j < Columns; j++)
					result[j, i] = this[i, j];
			return result;
		}

		public static Matrix operator *(Matrix a, Matrix b)
		{
			if (a.Columns != b.Rows)
				throw new ArgumentException("The column count of the first matrix must equal the row count of the second.");

			Matrix result = new Matrix(a.Rows, b.Columns);
			for (int i = 0; i < a.Rows; i++)
				for (int j = 0; j < b.Columns; j++)
				{
					// Entry (i, j) is the dot product of row i of a and column j of b, so [1,2]
					// times the column [3,4] gives 1*3 + 2*4 = 11.
					double dSum = 0;
					for (int k = 0; k < a.Columns; k++)
						dSum += a[i, k] * b[k, j];
					result[i, j] = dSum;
				}
			return result;
		}

		public static Matrix operator *(Matrix a, double[] vector)
		{
			// The vector acts as a column, so the result has a.Rows rows and one column; the
			// explicit cast to double[] turns it back into an array.
			return a * FromColumn(vector);
		}

		/// <summary>The single column (or row) of a vector-shaped matrix.</summary>
		public static explicit operator double[](Matrix matrix)
		{
			if (matrix.Columns != 1 && matrix.Rows != 1)
				throw new InvalidCastException("Only a matrix with one row or one column converts to an array.");

			// Because storage is row-major, a single row or a single column lies contiguously, and
			// a 1x1 matrix passes the check as well.
			double[] values = new double[matrix._values.Length];
			// BlockCopy counts bytes, not elements, which is why the length is multiplied by
			// sizeof(double).
			Buffer.BlockCopy(matrix._values, 0, values, 0, values.Length * sizeof(double));
			return values;
		}

		/// <summary>
		/// PA = LU, with L unit lower triangular; PivotArray[i] is the original row now at row i.
		/// </summary>
		public LUDecompositionResults LUDecompose()
		{
			if (Rows != Columns)
				throw new InvalidOperationException("Only a square matrix has an LU decomposition.");

			int n = Rows;
			// Elimination works on a copy so that this matrix stays unchanged and can be
			// decomposed again.
			Matrix lu = FromDoubleArray(_values);
			int[] pivots = new int[n];
			for (int i = 0; i < n; i++)
				pivots[i] = i;

			for (int k = 0; k < n; k++)
			{
				int nPivotRow = k;
				// Partial pivoting picks the largest absolute value in column k at or below row k;
				// for [[1,2],[3,4]] row 1 wins at k = 0 because 3 > 1.
				for (int i = k + 1; i < n; i++)
					if (Math.Abs(lu[i, k]) > Math.Abs(lu[nPivotRow, k]))
						nPivotRow = i;

				// Only an exact zero is rejected; a tiny nonzero pivot passes and can give large
				// multipliers.
				if (lu[nPivotRow, k] == 0)
					throw new SingularMatrixException();

				if (nPivotRow != k)
				{
					// Whole rows are swapped, including the multipliers already stored left of
					// column k, so the L part stays matched to the permuted order in pivots.
					for (int j = 0; j < n; j++)
					{
						double dTemp = lu[k, j];
						lu[k, j] = lu[nPivotRow, j];
						lu[nPivotRow, j] = dTemp;
					}
					int nTemp = pivots[k];
					pivots[k] = pivots[nPivotRow];
					pivots[nPivotRow] = nTemp;
				}

				for (int i = k + 1; i < n; i++)
				{
					// The multiplier is stored below the diagonal. In the example it is 1/3, and
					// the row becomes [1/3, 2 - 4/3 = 2/3], giving L = [[1,0],[1/3,1]], U =
					// [[3,4],[0,2/3]] and pivots [1,0].
					lu[i, k] /= lu[k, k];
					for (int j = k + 1; j < n; j++)
						lu[i, j] -= lu[i, k] * lu[k, j];
				}
			}

			Matrix l = new Matrix(n, n);
			Matrix u = new Matrix(n, n);
			for (int i = 0; i < n; i++)
				for (int j = 0; j < n; j++)
				{
					if (i > j)
						l[i, j] = lu[i, j];
					else
						u[i, j] = lu[i, j];
				}
			for (int i = 0; i < n; i++)
				l[i, i] = 1;

			return new LUDecompositionResults(l, u, pivots);
		}

		/// <summary>
		/// Solves this * X = b for X, one column of b at a time.
		/// </summary>
		public Matrix SolveFor(Matrix b)
		{
			if (b.Rows != Rows)
				throw new ArgumentException("The right-hand side needs one row per row of the matrix.");

			LUDecompositionResults lu = LUDecompose();
			int n = Rows;
			Matrix x = new Matrix(n, b.Columns);

			for (int c = 0; c < b.Columns; c++)
			{
				// Forward substitution: L y = P b.
				double[] y = new double[n];
				for (int i = 0; i < n; i++)
				{
					// Reading b's rows through PivotArray applies P to b without building a
					// permutation matrix.
					double dSum = b[lu.PivotArray[i], c];
					for (int j = 0; j < i; j++)
						dSum -= lu.L[i, j] * y[j];
					y[i] = dSum;
				}

				// Back substitution: U x = y.
				for (int i = n - 1; i >= 0; i--)
				{
					double dSum = y[i];
					for (int j = i + 1; j < n; j++)
						dSum -= lu.U[i, j] * x[j, c];
					// U's diagonal holds the pivots, which the decomposition already checked are
					// nonzero.
					x[i, c] = dSum / lu.U[i, i];
				}
			}

			return x;
		}
	}
}
