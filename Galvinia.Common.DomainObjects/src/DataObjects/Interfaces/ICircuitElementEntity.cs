namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    /// <summary>
    /// Marks the elements a circuit is drawn from (segments and nodes).
    /// </summary>
    public interface ICircuitElementEntity { }
}
