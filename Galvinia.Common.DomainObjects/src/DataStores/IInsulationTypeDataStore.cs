namespace Galvinia.Common.DomainObjects.DataStores
{
    /// <summary>
    /// Edits one user-defined InsulationType (see InsulationTypeDataStore).
    /// </summary>
    public interface IInsulationTypeDataStore : IUDEDataStore
    {
    }
}
