/*
 * Regulated entity kinds; ExternalLoad aliases ExternalLoadCircuit, so both equal 1.
 */
namespace Galvinia.Common.DomainObjects.Interfaces
{
    public enum e_RegulatedEntityType
    {
        Circuit,
        ExternalLoadCircuit,
        ExternalLoad = ExternalLoadCircuit
    }
}
