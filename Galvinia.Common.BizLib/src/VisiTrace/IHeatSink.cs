#region Using Directives

using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

#endregion Using Directives

namespace Galvinia.Common.BizLib.VisiTrace
{
    /// <summary>
    /// An imported heat sink that is converted onto the given segment.
    /// </summary>
    internal interface IHeatSink
    {
        VisiTraceExceptionList Convert(Project activeProject, Segment segment, IReferenceDataStore referenceDataStore);
    }
}
