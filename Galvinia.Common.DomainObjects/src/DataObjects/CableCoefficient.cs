/*
 * Holds one coefficient row for a cable, copied from its reference model. The IDs are properties
 * with private setters, so only the model constructor can fill them. Degree, Coefficient and
 * CoefficientType are plain public fields.
 */
using System;
using System.Data.Linq;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CableCoefficient
    {
        public int Degree;
        public float Coefficient;
        public CoefficientType CoefficientType;

        public CableCoefficient() { }

        public static CableCoefficient CreateFromModel(DataModels.Reference.CableCoefficientModel other)
        {
            if (other == null)
                return null;

            return new CableCoefficient(other);
        }
        public CableCoefficient(DataModels.Reference.CableCoefficientModel other)
        {
            CableCoefficientID = other.CableCoefficientID;
            CableID = other.CableID;
            // The model's coefficient is converted to float with an explicit cast.
            Coefficient = (float)other.Coefficient;
            CoefficientTypeID = other.CoefficientTypeID;
            Degree = other.Degree;
        }

        #region Accessors
        public Int32 CableCoefficientID { get; private set; }

        public Int32 CableID { get; private set; }
        public Int32 CoefficientTypeID { get; private set; }

        #endregion
    }
}
