using System.Xml;
using Galvinia.Common.ImportExportObjects;
using Galvinia.Common.ImportExportObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.DomainObjects.DataStores
{
    /// <summary>
    /// Returns the store created by the import, so the caller decides whether to submit it.
    /// </summary>
    public interface IImportDataStore : IImportExportProcessor
    {
        /// <summary>
        /// Common import method for Projects, User Settings, and Reports.
        /// </summary>
        IDataStore ImportToDataStore(IProjectContainer pc, XmlDocument xml);
    }
}
