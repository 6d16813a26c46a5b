/*
 * Exposes reference, project-list, project and user stores as properties, with save methods for
 * the project and user stores only.
 */
namespace Galvinia.Common.DomainObjects.DataStores
{
    public interface IDataStoreFactory
    {
        IReferenceDataStore GetReferenceDataStore { get; }
        IProjectListDataStore GetProjectListDataStore { get; }
        IProjectDataStore GetProjectDataStore { get; }
        void SaveProjectDataStore(IProjectDataStore projectDataStore);
        IUserDataStore GetUserDataStore { get; }
        void SaveUserDataStore(IUserDataStore userDataStore);
    }
}
