/*
 * Reference record for a compatibility entry, holding its ID, name and entry type ID in public
 * fields; it does not derive from the property-events base, so changes raise no notifications.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CompatibilityEntry : IKeyEntity<int>
    {
        #region Constructors
        public CompatibilityEntry()
        {
        }

        public static CompatibilityEntry CreateFromModel(CompatibilityEntryModel other)
        {
            return other == null ? null : new CompatibilityEntry(other);
        }

        /// <summary>
        /// Copies the three values; a null model throws here, so possibly null input goes through
        /// CreateFromModel.
        /// </summary>
        public CompatibilityEntry(CompatibilityEntryModel other)
        {
            CompatibilityEntryID = other.CompatibilityEntryID;
            EntryName = other.EntryName;
            EntryTypeID = other.EntryTypeID;
        }

        #endregion Model Constructors

        public int CompatibilityEntryID;


        public string EntryName;


        public int EntryTypeID;


        #region IKeyEntity<int> Members

        /// <summary>
        /// IKeyEntity key, equal to CompatibilityEntryID.
        /// </summary>
        public int ID
        {
            get
            {
                return this.CompatibilityEntryID;
            }
        }
        #endregion IKeyEntity<int> Members


        public enum PropertyMembers
        {
            CompatibilityEntryID,
            EntryName,
            EntryTypeID
        }
    }
}
