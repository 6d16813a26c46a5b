/*
 * Reference record for a compatibility type, holding its ID, name and sheet name in public fields;
 * it does not derive from the property-events base, so changes raise no notifications.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CompatibilityType : IKeyEntity<int>
    {
        #region Constructors
        public CompatibilityType()
        {
        }

        /// <summary>
        /// Null model yields null; otherwise the constructor copies all three fields.
        /// </summary>
        public static CompatibilityType CreateFromModel(CompatibilityTypeModel other)
        {
            return other == null ? null : new CompatibilityType(other);
        }

        public CompatibilityType(CompatibilityTypeModel other)
        {
            CompatibilityTypeID = other.CompatibilityTypeID;
            CompatibilityTypeName = other.CompatibilityTypeName;
            ExcelSheetName = other.ExcelSheetName;
        }

        #endregion Model Constructors

        public int CompatibilityTypeID;


        public string CompatibilityTypeName;


        public string ExcelSheetName;


        #region IKeyEntity<int> Members

        /// <summary>
        /// IKeyEntity key, equal to CompatibilityTypeID.
        /// </summary>
        public int ID
        {
            get
            {
                return this.CompatibilityTypeID;
            }
        }
        #endregion IKeyEntity<int> Members


        public enum PropertyMembers
        {
            CompatibilityTypeID,
            CompatibilityTypeName,
            ExcelSheetName
        }
    }
}
