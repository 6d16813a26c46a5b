/*
 * Plain holder for a compatibility entry type's ID and name, filled from its reference model
 * without change notification; CreateFromModel maps null to null.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CompatibilityEntryType : DomainObjects.Interfaces.IKeyEntity<int>
    {
        public static CompatibilityEntryType CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Reference.CompatibilityEntryTypeModel other)
        {
            if (other != null)
                return new CompatibilityEntryType(other);

            return null;
        }

        public int CompatibilityEntryTypeID;
        /// <summary>
        /// Stored and returned as given; unlike the tape and result names, it is not looked up in
        /// ExternalMessages.
        /// </summary>
        public string EntryTypeName;

        public CompatibilityEntryType()
        {
        }

        public CompatibilityEntryType(Galvinia.Common.DomainObjects.DataModels.Reference.CompatibilityEntryTypeModel other)
        {
            CompatibilityEntryTypeID = other.CompatibilityEntryTypeID;
            EntryTypeName = other.EntryTypeName;
        }

        /// <summary>
        /// IKeyEntity&lt;int&gt; key, equal to CompatibilityEntryTypeID.
        /// </summary>
        public int ID
        {
            get { return CompatibilityEntryTypeID; }
        }

        public enum PropertyMembers
        {
            CompatibilityEntryTypeID
            , EntryTypeName
        }
    }
}
