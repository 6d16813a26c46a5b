/*
 * Declares a bare settable compatibility type: an integer ID and key, a name, and an Excel sheet
 * name, with no tracking flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICompatibilityType
    {
        #region [ Properties ]
        int ID { get; set; }
        int CompatibilityTypeID { get; set; }
        string CompatibilityTypeName { get; set; }
        string ExcelSheetName { get; set; }
        #endregion

    }
}
