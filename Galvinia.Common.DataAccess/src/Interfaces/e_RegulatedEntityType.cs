/*
 * Kinds of regulated entity: a circuit or an external load circuit.
 */
namespace Galvinia.Common.DataAccess.Interfaces
{
    public enum e_RegulatedEntityType
    {
        Circuit,
        ExternalLoadCircuit
    }
}
