/*
 * Plain data holder that links a cable family certification to an electrical-standards class,
 * division or zone, and group. It is filled field by field from its reference model.
 * CreateFromModel maps a null model to null, while the model constructor dereferences its argument
 * directly.
 */
using System;
using System.Data.Linq;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CableFamilyCertificationCompatibility
    {
        #region Constructors/Destructors

        public CableFamilyCertificationCompatibility() { }
        public static CableFamilyCertificationCompatibility CreateFromModel(DataModels.Reference.CableFamilyCertificationCompatibilityModel other)
        {
            if (other == null)
                return null;

            return new CableFamilyCertificationCompatibility(other);
        }
        public CableFamilyCertificationCompatibility(DataModels.Reference.CableFamilyCertificationCompatibilityModel other)
        {
            CableFamilyCertificationCompatibilityID = other.CableFamilyCertificationCompatibilityID;
            CableFamilyCertificationID = other.CableFamilyCertificationID;
            ElectricalStandardsClassID = other.ElectricalStandardsClassID;
            ElectricalStandardsDivisionOrZoneID = other.ElectricalStandardsDivisionOrZoneID;
            ElectricalStandardsGroupID = other.ElectricalStandardsGroupID;
        }
        #endregion

        public Int32 CableFamilyCertificationCompatibilityID;
        public Int32 CableFamilyCertificationID;
        /// <summary>
        /// The three standards IDs are nullable, so a row can leave any of them unset. The
        /// constructor copies nulls through unchanged.
        /// </summary>
        public Int32? ElectricalStandardsDivisionOrZoneID;
        public Int32? ElectricalStandardsClassID;
        public Int32? ElectricalStandardsGroupID;
    }
}
