/*
 * Plain data holder that pairs a catalog part with a compatible cable family, each referred to by
 * integer ID. Instances come from the reference model through CreateFromModel, which returns null
 * for a null model. The parameterless constructor leaves all IDs at zero.
 */
using System;
using System.Data.Linq;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CatalogPartCableFamilyCompatibility
    {
        #region Variable Declaration

        public Int32 CatalogPartCableFamilyCompatibilityID;
        public Int32 CatalogPartID;
        public Int32 CableFamilyID;
        #endregion

        #region Constructor
        public CatalogPartCableFamilyCompatibility() { }

        public static CatalogPartCableFamilyCompatibility CreateFromModel(DataModels.Reference.CatalogPartCableFamilyCompatibilityModel other)
        {
            if (other == null)
                return null;

            return new CatalogPartCableFamilyCompatibility(other);
        }
        public CatalogPartCableFamilyCompatibility(DataModels.Reference.CatalogPartCableFamilyCompatibilityModel other)
        {
            CableFamilyID = other.CableFamilyID;
            CatalogPartCableFamilyCompatibilityID = other.CatalogPartCableFamilyCompatibilityID;
            CatalogPartID = other.CatalogPartID;
        }
        #endregion

        #region Common Methods
        /// <summary>
        /// Mirrors the three public fields by name and must track them when fields change.
        /// </summary>
        public enum PropertyMembers
        {
            CatalogPartCableFamilyCompatibilityID,
            CatalogPartID,
            CableFamilyID,
        }
        #endregion
    }
}
