/*
 * Defines one numeric coefficient of a cable. It is identified by CableID, CoefficientTypeID and
 * Degree, and comes with its CoefficientType object attached.
 */
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.API.DTO;

namespace Galvinia.CompuTrace.Domain.Interface
{
	public interface ICableCoefficient
    {
		int  CableCoefficientID { get; set; }

		int  CableID { get; set; }

		int  CoefficientTypeID { get; set; }

		int  Degree { get; set; }

		float  Coefficient { get; set; }

		CoefficientType CoefficientType { get; set; }

}
}
