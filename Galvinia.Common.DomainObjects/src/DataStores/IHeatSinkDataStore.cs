namespace Galvinia.Common.DomainObjects.DataStores
{
    /// <summary>
    /// Edits one user-defined HeatSink (see HeatSinkDataStore).
    /// </summary>
    public interface IHeatSinkDataStore : IUDEDataStore
    {
    }
}
