/*
 * Declares a bare settable link from a compatibility entry to a catalog part local control group,
 * both by integer ID, with no tracking flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICompatibilityLocalControlGroupEntry
    {
        #region [ Properties ]
        int ID { get; set; }
        int CatalogPartLocalControlGroupID { get; set; }
        int CompatibilityEntryID { get; set; }
        #endregion

    }
}
