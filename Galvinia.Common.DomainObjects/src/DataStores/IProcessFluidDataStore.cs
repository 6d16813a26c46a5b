namespace Galvinia.Common.DomainObjects.DataStores
{
    /// <summary>
    /// Edits one user-defined ProcessFluid (see ProcessFluidDataStore).
    /// </summary>
    public interface IProcessFluidDataStore : IUDEDataStore
    {
    }
}
