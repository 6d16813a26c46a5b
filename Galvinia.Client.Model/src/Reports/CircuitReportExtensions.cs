using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Model.Reports
{
    internal static class CircuitReportExtensions
    {
        /// <summary>
        /// The circuit's area classification as "class, division or zone, group", leaving out the
        /// parts that are not set.
        /// </summary>
        public static string ElectricalStandardsFullName(this Circuit circuit)
        {
            return string.Join(", ", new[]
            {
                circuit.ElectricalStandardsClass?.ClassName,
                circuit.ElectricalStandardsDivisionOrZone?.DivisionOrZoneName,
                circuit.ElectricalStandardsGroup?.GroupName
            }.Where(s => !string.IsNullOrEmpty(s)));
        }
    }
}
