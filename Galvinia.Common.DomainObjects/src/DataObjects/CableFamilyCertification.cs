using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.EFDataAccess;
using Galvinia.Common.DomainObjects.DataModels.Reference;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CableFamilyCertification : DataObjectsPropertyEvents<CableFamilyCertification>
    {

        #region Fields (4) 

        public int CableFamilyCertificationID;
        public string CatalogNumberFormat;
        public bool IsOrganicsExposureAllowed;
        public int CableFamilyID;

        #endregion Fields 
        #region Factories (1) 

        public static CableFamilyCertification CreateFromModel(CableFamilyCertificationModel other)
        {
            if (other != null)
            {
                return new CableFamilyCertification(other);
            }

            return null;
        }

        #endregion Factories 
        #region Properties (1) 

        public List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; } = new List<CableFamilyCertificationCompatibility>();

        #endregion Properties 
        #region Constructors (2) 

        /// <summary>
        /// Use this to create instances of this type.
        /// </summary>
        /// <param name="other">The model to copy the values from.</param>
        public CableFamilyCertification(CableFamilyCertificationModel other)
        {
            this.CableFamilyCertificationID = other.CableFamilyCertificationID;
            this.CableFamilyID = other.CableFamilyID;
            this.CatalogNumberFormat = other.CatalogNumberFormat;
            this.IsOrganicsExposureAllowed = other.IsOrganicsExposureAllowed;
        }

        /// <summary>
        /// For use by EF and JSON.
        /// </summary>
        public CableFamilyCertification()
        {
        }
        #endregion Constructors 

        /// <summary>
        /// Must match the order of the properties in this class.
        /// </summary>
        public enum PropertyMembers // do not edit when adding new properties
        {
            CableFamilyCertificationID,
            CatalogNumberFormat,
            IsOrganicsExposureAllowed,
            CableFamilyID,

            // Virtual Properties
            CableFamilyCertificationCompatibilities
        }
    }
}
