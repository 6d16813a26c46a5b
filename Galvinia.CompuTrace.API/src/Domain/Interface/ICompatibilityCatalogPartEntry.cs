/*
 * Declares a bare settable link between a compatibility entry and a catalog part by integer IDs,
 * with no tracking flags or references.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICompatibilityCatalogPartEntry
    {
        #region [ Properties ]
        int ID { get; set; }
        int CompatibilityEntryID { get; set; }
        int CatalogPartID { get; set; }
        #endregion

    }
}
