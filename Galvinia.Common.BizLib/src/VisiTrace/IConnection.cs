/*
 * Internal contract that converts an imported connection into the given circuit of the active
 * project and returns a VisiTraceExceptionList.
 */
#region Using Directives

using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

#endregion Using Directives

namespace Galvinia.Common.BizLib.VisiTrace
{
    internal interface IConnection
    {
        VisiTraceExceptionList Convert(Project activeProject, Circuit circuit, IReferenceDataStore referenceDataStore);
    }    
}
