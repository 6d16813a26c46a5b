namespace Galvinia.Common.DomainObjects.Interfaces
{
    /// <summary>
    /// Marks the kinds of domain objects: objects belonging to a circuit, detail (lookup or
    /// user-defined detail) objects, and domain entities that carry their own change events.
    /// </summary>
    public interface ICircuitEntity { }

    public interface ICompuTraceDetailEntity { }

    public interface ICompuTraceDomainEntity { }
}
