/*
 * Declares a bare settable compatibility entry: an integer ID and key, a name and an integer entry
 * type ID, with no tracking flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICompatibilityEntry
    {
        #region [ Properties ]
        int ID { get; set; }
        int CompatibilityEntryID { get; set; }
        string EntryName { get; set; }
        int EntryTypeID { get; set; }
        #endregion

    }
}
