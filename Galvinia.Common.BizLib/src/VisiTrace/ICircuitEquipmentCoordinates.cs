#region Using Directives

using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

#endregion Using Directives

namespace Galvinia.Common.BizLib.VisiTrace
{
    /// <summary>
    /// Imported equipment coordinates that are converted into the given circuit.
    /// </summary>
    internal interface ICircuitEquipmentCoordinates
    {
        VisiTraceExceptionList Convert(Project activeProject, Circuit circuit, IReferenceDataStore referenceDataStore);
    }
}
