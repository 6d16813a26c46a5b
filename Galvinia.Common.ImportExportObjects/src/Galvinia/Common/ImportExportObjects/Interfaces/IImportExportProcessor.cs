using Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.ImportExportObjects.Interfaces
{
    /// <summary>
    /// This interface defines methods used in the XML import/export process.
    /// </summary>
    public interface IImportExportProcessor
    {
        /// <summary>
        /// Import data from a project container
        /// </summary>
        /// <param name="pc">ProjectContainer instance.</param>
        void ImportData(IProjectContainer pc);

        /// <summary>
        /// Export data to a project container
        /// </summary>
        /// <returns>ProjectContainer instance.</returns>
        IProjectContainer ExportToProjectContainer();
    }
}
