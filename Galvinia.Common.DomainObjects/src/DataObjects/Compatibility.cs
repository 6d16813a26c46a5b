/*
 * Holds one compatibility row from its reference model as public fields, tying together a
 * compatibility type, temperature control type, cable family, compatibility entry and electrical
 * standards agency. Because the values are fields, nothing raises change events despite the
 * notifying base. The CompatibilityType and CompatibilityEntry objects stay null until the
 * internal Set methods attach them after construction.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class Compatibility : DataObjectsPropertyEvents<Compatibility>, DomainObjects.Interfaces.IKeyEntity<int>
    {
        public static Compatibility CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Reference.CompatibilityModel other)
        {
            if (other != null)
                return new Compatibility(other);

            return null;
        }

        public int CompatibilityID;
        public int CompatibilityTypeID;
        public int TemperatureControlTypeID;
        public int CableFamilyID;
        public int CompatibilityEntryID;
        public bool IsDefault;
        public int ElectricalStandardsAgencyID;
        /// <summary>
        /// Stays nullable, unlike TemperatureControlTypeID, so a missing division or zone set is
        /// kept as null.
        /// </summary>
        public int? ElectricalStandardsDivisionOrZoneSetID;

        public CompatibilityType CompatibilityType;
        public CompatibilityEntry CompatibilityEntry;

        public Compatibility()
        {
        }

        public Compatibility(Galvinia.Common.DomainObjects.DataModels.Reference.CompatibilityModel other)
        {
            this.CableFamilyID = other.CableFamilyID;
            this.CompatibilityEntryID = other.CompatibilityEntryID;
            this.CompatibilityID = other.CompatibilityID;
            this.CompatibilityTypeID = other.CompatibilityTypeID;
            this.ElectricalStandardsAgencyID = other.ElectricalStandardsAgencyID;
            this.ElectricalStandardsDivisionOrZoneSetID = other.ElectricalStandardsDivisionOrZoneSetID;
            this.IsDefault = other.IsDefault;
            // A null temperature control type in the model becomes 0 here, so 0 and missing cannot
            // be told apart later.
            this.TemperatureControlTypeID = other.TemperatureControlTypeID ?? 0;
        }

        /// <summary>
        /// Stores the object without events and without changing CompatibilityTypeID.
        /// </summary>
        internal void SetCompatibilityType(CompatibilityType compatibilityType)
        {
            CompatibilityType = compatibilityType;
        }

        internal void SetCompatibilityEntry(CompatibilityEntry compatibilityEntry)
        {
            CompatibilityEntry = compatibilityEntry;
        }

        public int ID
        {
            get { return CompatibilityID; }
        }

        public enum PropertyMembers
        {
            CompatibilityID
            , CompatibilityTypeID
            , TemperatureControlTypeID
            , CableFamilyID
            , CompatibilityEntryID
            , IsDefault
            , ElectricalStandardsAgencyID
            , ElectricalStandardsDivisionOrZoneSetID
        }
    }
}
