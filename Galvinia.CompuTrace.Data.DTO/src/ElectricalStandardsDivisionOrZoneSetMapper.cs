/*
 * Copies a division or zone set's ID and name from its interface into a concrete object.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ElectricalStandardsDivisionOrZoneSetMapper : ElectricalStandardsDivisionOrZoneSet
    {
        public ElectricalStandardsDivisionOrZoneSetMapper()  { }
        public ElectricalStandardsDivisionOrZoneSetMapper(IElectricalStandardsDivisionOrZoneSet source)
        {
            // A null source leaves both fields at their defaults.
            if (source == null) return;

            ElectricalStandardsDivisionOrZoneSetID = source.ElectricalStandardsDivisionOrZoneSetID;
            DivisionOrZoneSetName = source.DivisionOrZoneSetName;
        }
     }
}
