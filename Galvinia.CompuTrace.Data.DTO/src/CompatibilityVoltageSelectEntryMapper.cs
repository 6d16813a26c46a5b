/*
 * Copies a voltage-select compatibility entry into the DTO: the catalog part ID, the entry ID and
 * the voltage value.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CompatibilityVoltageSelectEntryMapper : CompatibilityVoltageSelectEntry
    {
        public CompatibilityVoltageSelectEntryMapper()
        {
        }

        public CompatibilityVoltageSelectEntryMapper(ICompatibilityVoltageSelectEntry source)
        {
            // A null source returns before any field is set.
            if (source == null) return;
            CatalogPartID = source.CatalogPartID;
            CompatibilityEntryID = source.CompatibilityEntryID;
            Voltage = source.Voltage;
        }
    }
}
