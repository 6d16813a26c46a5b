/*
 * Maps a sensor compatibility row, linking one local control group ID to one sensor ID, from its
 * reference model into public fields; although it inherits the notifying base, it has no
 * properties and so raises no change events.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CatalogPartSensorCompatibility : DataObjectsPropertyEvents<CatalogPartSensorCompatibility>
    {
        /// <summary>
        /// Returns null for a null model; otherwise copies the three IDs.
        /// </summary>
        public static CatalogPartSensorCompatibility CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Reference.CatalogPartSensorCompatibilityModel other)
        {
            if (other != null)
                return new CatalogPartSensorCompatibility(other);

            return null;
        }

        public int CatalogPartSensorCompatibilityID;
        public int CatalogPartLocalControlGroupID;
        public int CatalogPartSensorID;

        public CatalogPartSensorCompatibility()
        {
        }

        /// <summary>
        /// Reads other without a null check, so a null model throws here.
        /// </summary>
        public CatalogPartSensorCompatibility(Galvinia.Common.DomainObjects.DataModels.Reference.CatalogPartSensorCompatibilityModel other)
        {
            this.CatalogPartLocalControlGroupID = other.CatalogPartLocalControlGroupID;
            this.CatalogPartSensorCompatibilityID = other.CatalogPartSensorCompatibilityID;
            this.CatalogPartSensorID = other.CatalogPartSensorID;
        }

        public enum PropertyMembers
        {
            CatalogPartSensorCompatibilityID
            , CatalogPartLocalControlGroup
            , CatalogPartSensor
        }
    }
}
