/*
 * Checks polynomial least-squares regression on three point sets: points lying exactly on a
 * quadratic, scattered points fitted by a line, and points sharing one x that cannot determine a
 * line. PowersOf builds the matrix of powers that Regress takes, and Tolerance compares the
 * returned coefficients to within 1e-9.
 */
using System;
using Galvinia.Common.Base.Interpolation;
using Xunit;

namespace Galvinia.Tests.Base
{
    public class PolynomialTests
    {
        /// <summary>
        /// Row i holds x[i] raised to the powers 0 to degree; for x = 2 and degree 2 the row is 1,
        /// 2, 4. Math.Pow(0, 0) is 1, so the first column is all ones.
        /// </summary>
        private static double[,] PowersOf(double[] x, int degree)
        {
            var z = new double[x.Length, degree + 1];
            for (int i = 0; i < x.Length; i++)
                for (int n = 0; n <= degree; n++)
                    z[i, n] = Math.Pow(x[i], n);
            return z;
        }

        [Fact]
        public void RegressionRecoversTheQuadraticThePointsLieOn()
        {
            double[] x = { -2, -1, 0, 1, 2, 3 };
            double[] y = Array.ConvertAll(x, v => 1 + 2 * v - 0.5 * v * v);

            // Coefficients come back lowest power first, so the expected values are the constant,
            // linear and quadratic terms of 1 + 2v - 0.5v².
            double[] g = Polynomial.Regress(PowersOf(x, 2), y);

            Assert.Equal(new[] { 1.0, 2.0, -0.5 }, g, new Tolerance());
            // At 1.5 the curve gives 1 + 3 - 1.125 = 2.875, checked to 10 decimal places.
            Assert.Equal(1 + 2 * 1.5 - 0.5 * 1.5 * 1.5, Polynomial.SolveForValue(g, 1.5), 10);
        }

        [Fact]
        public void RegressionLeastSquaresLineThroughScatteredPoints()
        {
            // Points off the line y = x; the least-squares line is y = 0.1 + 0.95x.
            double[] x = { 0, 1, 2, 3, 4 };
            // Mean x is 2 and mean y is 2, and the sums of products of deviations are 9.5 and 10,
            // so the slope is 0.95 and the intercept is 2 - 1.9 = 0.1.
            double[] y = { 0, 1.5, 1.5, 3, 4 };

            Assert.Equal(new[] { 0.1, 0.95 }, Polynomial.Regress(PowersOf(x, 1), y), new Tolerance());
        }

        [Fact]
        public void PointsThatCannotFixTheCurveThrowSingularMatrix()
        {
            // Every point has the same x, so a line through them is not determined.
            double[] x = { 2, 2, 2 };
            Assert.Throws<SingularMatrixException>(() => Polynomial.Regress(PowersOf(x, 1), new double[] { 1, 2, 3 }));
        }

        /// <summary>
        /// GetHashCode returns the same value for every number, so hashing never separates two
        /// values that Equals treats as equal within the tolerance.
        /// </summary>
        private class Tolerance : System.Collections.Generic.IEqualityComparer<double>
        {
            public bool Equals(double a, double b) => Math.Abs(a - b) < 1e-9;

            public int GetHashCode(double value) => 0;
        }
    }
}
