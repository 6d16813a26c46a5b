/*
 * Plain data holder recording which electrical-standards class, and optionally which division or
 * zone and group, a catalog part is certified for. The copying constructor fills it from the
 * reference model. Callers reach that constructor through CreateFromModel, so a null model yields
 * null.
 */
using System;
using System.Data.Linq;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CatalogPartCertificationCompatibility
    {
        #region Variable Declaration

        public Int32 CatalogPartCertificationCompatibilityID;
        public Int32 CatalogPartID;
        /// <summary>
        /// Unlike the division/zone and group IDs, the class ID is not nullable. Every row names a
        /// class, and a default-constructed instance holds zero.
        /// </summary>
        public Int32 ElectricalStandardsClassID;
        public Int32? ElectricalStandardsDivisionOrZoneID;
        public Int32? ElectricalStandardsGroupID;
        #endregion

        #region Constructor
        public CatalogPartCertificationCompatibility() { }

        public static CatalogPartCertificationCompatibility CreateFromModel(DataModels.Reference.CatalogPartCertificationCompatibilityModel other)
        {
            if (other == null)
                return null;

            return new CatalogPartCertificationCompatibility(other);
        }
        public CatalogPartCertificationCompatibility(DataModels.Reference.CatalogPartCertificationCompatibilityModel other)
        {
            CatalogPartCertificationCompatibilityID = other.CatalogPartCertificationCompatibilityID;
            CatalogPartID = other.CatalogPartID;
            ElectricalStandardsClassID = other.ElectricalStandardsClassID;
            ElectricalStandardsDivisionOrZoneID = other.ElectricalStandardsDivisionOrZoneID;
            ElectricalStandardsGroupID = other.ElectricalStandardsGroupID;
        }
        #endregion

        #region Common Methods
        /// <summary>
        /// Lists the five public fields by name, in declaration order.
        /// </summary>
        public enum PropertyMembers
        {
            CatalogPartCertificationCompatibilityID,
            CatalogPartID,
            ElectricalStandardsClassID,
            ElectricalStandardsDivisionOrZoneID,
            ElectricalStandardsGroupID
        }
        #endregion
    }
}
