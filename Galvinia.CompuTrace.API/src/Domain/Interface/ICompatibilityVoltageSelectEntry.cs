/*
 * Declares a bare settable link from a compatibility entry to a catalog part for one voltage, held
 * as an int, with no tracking flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICompatibilityVoltageSelectEntry
    {
        #region [ Properties ]
        int ID { get; set; }
        int Voltage { get; set; }
        int CatalogPartID { get; set; }
        int CompatibilityEntryID { get; set; }
        #endregion

    }
}
