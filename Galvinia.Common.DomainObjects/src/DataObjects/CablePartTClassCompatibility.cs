/*
 * Plain data holder that pairs a cable part with a T-class compatibility entry by integer ID. It
 * is built from its reference model through CreateFromModel, which turns a null model into null
 * rather than throwing.
 */
using System;
using System.Data.Linq;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CablePartTClassCompatibility
    {
        #region Variable Declaration

        public Int32 CablePartTClassCompatibilityID;
        public Int32 CablePartID;
        public Int32 TClassCompatibilityID;
        #endregion

        #region Constructor
        public CablePartTClassCompatibility() { }

        public static CablePartTClassCompatibility CreateFromModel(DataModels.Reference.CablePartTClassCompatibilityModel other)
        {
            if (other == null)
                return null;

            return new CablePartTClassCompatibility(other);
        }
        public CablePartTClassCompatibility(DataModels.Reference.CablePartTClassCompatibilityModel other)
        {
            CablePartID = other.CablePartID;
            CablePartTClassCompatibilityID = other.CablePartTClassCompatibilityID;
            TClassCompatibilityID = other.TClassCompatibilityID;
        }
        #endregion

        #region Common Methods
        /// <summary>
        /// Lists the three public fields one-for-one by name. Keep it in step when a field is added
        /// or renamed.
        /// </summary>
        public enum PropertyMembers
        {
            CablePartTClassCompatibilityID,
            CablePartID,
            TClassCompatibilityID
        }
        #endregion
    }
}
