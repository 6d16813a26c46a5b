/*
 * Defines a link row that joins a cable part to a T-class compatibility by their IDs. It has its
 * own key and no state flags.
 */
using Newtonsoft.Json;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.Domain.Interface
{
	public interface ICablePartTClassCompatibility
    {
		int  CablePartTClassCompatibilityID { get; set; }

		int  CablePartID { get; set; }

		int  TClassCompatibilityID { get; set; }

}
}
