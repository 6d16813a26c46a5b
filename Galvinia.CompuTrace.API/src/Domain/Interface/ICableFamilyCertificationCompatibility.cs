/*
 * Defines a link row that pairs a compatibility ID with a cable family certification ID. It has no
 * state flags.
 */
using Newtonsoft.Json;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.Domain.Interface
{
	public interface ICableFamilyCertificationCompatibility
    {
		int  CableFamilyCertificationCompatibilityID { get; set; }

		int  CableFamilyCertificationID { get; set; }

}
}
