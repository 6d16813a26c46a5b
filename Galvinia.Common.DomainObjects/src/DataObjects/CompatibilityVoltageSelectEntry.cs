/*
 * Records a voltage for a catalog part under a compatibility entry, copied from its reference
 * model into public fields with no change notification.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CompatibilityVoltageSelectEntry : DomainObjects.Interfaces.IKeyEntity<int>
    {
        /// <summary>
        /// Returns null for a null model; otherwise copies voltage, part ID and entry ID.
        /// </summary>
        public static CompatibilityVoltageSelectEntry CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Reference.CompatibilityVoltageSelectEntryModel other)
        {
            if (other != null)
                return new CompatibilityVoltageSelectEntry(other);

            return null;
        }

        public int Voltage;
        public int CatalogPartID;
        public int CompatibilityEntryID;

        public CompatibilityVoltageSelectEntry()
        {

        }

        public CompatibilityVoltageSelectEntry(Galvinia.Common.DomainObjects.DataModels.Reference.CompatibilityVoltageSelectEntryModel other)
        {
            this.CatalogPartID = other.CatalogPartID;
            this.CompatibilityEntryID = other.CompatibilityEntryID;
            this.Voltage = other.Voltage;
        }

        /// <summary>
        /// ID is the compatibility entry ID alone, so several voltage or part rows under one entry
        /// share it.
        /// </summary>
        public int ID
        {
            get { return CompatibilityEntryID; }
        }

        public enum PropertyMembers
        {
            Voltage
            , CatalogPart
            , CompatibilityEntry
        }
    }
}
