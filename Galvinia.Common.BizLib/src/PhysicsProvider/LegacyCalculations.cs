/*
 * Extends Calculations with three settable double values: cable output end, operating amps and
 * maximum amps. The public constructor passes the selected cable family to the base class.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;
// ReSharper disable InlineOutVariableDeclaration

namespace Galvinia.Common.BizLib.PhysicsProvider
{
    /// <summary>
    /// Legacy calculations
    /// </summary>
    public class LegacyCalculations : Calculations
    {
        /// <summary>
        /// Protected, so only derived classes can create an instance without a cable family.
        /// </summary>
        protected LegacyCalculations()
        {
        }

        public LegacyCalculations(CableFamily selectedCableFamily) : base(selectedCableFamily)
        {
        }

        public double CableOutputEnd { get; set; }

        public double OperatingAmps { get; set; }

        public double MaxAmps { get; set; }
    }
}
