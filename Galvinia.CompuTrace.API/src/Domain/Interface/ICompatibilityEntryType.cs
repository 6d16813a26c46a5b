/*
 * Declares a bare settable compatibility entry type with an integer ID and key and a name,
 * carrying no tracking flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICompatibilityEntryType
    {
        #region [ Properties ]
        int ID { get; set; }
        int CompatibilityEntryTypeID { get; set; }
        string EntryTypeName { get; set; }
        #endregion

    }
}
