/*
 * Carries the L and U matrices and the pivot index array as one result object, set through the
 * three-argument constructor or the read-write properties. The parameterless constructor leaves
 * all three null.
 */
namespace Galvinia.Common.Base.Interpolation
{
	/// <summary>
	/// Summary description for LUDecompositionResults.
	/// </summary>
	public class LUDecompositionResults
	{
		private Matrix _lMatrix;
		private Matrix _uMatrix;
		private int[] _pivotArray;

		public LUDecompositionResults()
		{
		}

		public LUDecompositionResults(Matrix matL, Matrix matU, int[] nPivotArray)
		{
			_lMatrix = matL;
			_uMatrix = matU;
			_pivotArray = nPivotArray;
		}

		public Matrix L
		{
			get{ return _lMatrix; }
			set{ _lMatrix = value; }
		}

		public Matrix U
		{
			get{ return _uMatrix; }
			set{ _uMatrix = value; }
		}

		public int[] PivotArray
		{
			get{ return _pivotArray; }
			set{ _pivotArray = value; }
		}
	}
}
