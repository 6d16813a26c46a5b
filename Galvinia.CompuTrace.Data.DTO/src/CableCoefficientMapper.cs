/*
 * Copies a cable coefficient from its domain interface into the CableCoefficient DTO, one field at
 * a time.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CableCoefficientMapper : CableCoefficient
    {
        public CableCoefficientMapper()
        {
        }

        public CableCoefficientMapper(ICableCoefficient source)
        {
            if (source == null) return;
            CableCoefficientID = source.CableCoefficientID;
            CoefficientTypeID = source.CoefficientTypeID;
            CableID = source.CableID;
            Degree = source.Degree;
            // The explicit cast converts the source value to double at this point, so the source
            // property does not have to be double itself.
            Coefficient = (double)source.Coefficient;
        }
    }
}
