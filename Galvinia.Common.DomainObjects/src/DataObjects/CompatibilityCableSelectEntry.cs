/*
 * Links a compatibility entry to a catalog part and a cable by integer keys, with the catalog part
 * object attached separately through SetCatalogPart. Every value is a public field, so assigning
 * one raises none of the base class's change events.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CompatibilityCableSelectEntry : DataObjectsPropertyEvents<CompatibilityCableSelectEntry>,
        IKeyEntity<int>
    {
        #region Constructors
        public CompatibilityCableSelectEntry()
        {
        }

        public static CompatibilityCableSelectEntry CreateFromModel(CompatibilityCableSelectEntryModel other)
        {
            return other == null ? null : new CompatibilityCableSelectEntry(other);
        }

        /// <summary>
        /// Copies the four keys only; CatalogPart stays null until SetCatalogPart runs.
        /// </summary>
        public CompatibilityCableSelectEntry(CompatibilityCableSelectEntryModel other)
        {
            CableID = other.CableID;
            CatalogPartID = other.CatalogPartID;
            CompatibilityCableSelectEntryID = other.CompatibilityCableSelectEntryID;
            CompatibilityEntryID = other.CompatibilityEntryID;
        }

        #endregion Model Constructors

        /// <summary>
        /// Sets only the object; CatalogPartID keeps whatever value it already had.
        /// </summary>
        internal void SetCatalogPart(CatalogPart catalogPart)
        {
            CatalogPart = catalogPart;
        }

        public int CompatibilityCableSelectEntryID;


        public int CompatibilityEntryID;


        public int CatalogPartID;


        public CatalogPart CatalogPart;


        public int CableID;


        #region IKeyEntity<int> Members

        /// <summary>
        /// IKeyEntity key, equal to CompatibilityCableSelectEntryID.
        /// </summary>
        public int ID
        {
            get
            {
                return this.CompatibilityCableSelectEntryID;
            }
        }
        #endregion IKeyEntity<int> Members


        public enum PropertyMembers
        {
            CompatibilityCableSelectEntryID,
            CableID,
            CatalogPartID,
            CatalogPart,
            CompatibilityEntryID
        }
    }
}
