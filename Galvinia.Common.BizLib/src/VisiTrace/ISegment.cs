/*
 * Internal contract that converts an imported segment into a connection under a parent node. order
 * is passed by reference, so the callee can update the caller's counter.
 */
#region Using Directives

using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

#endregion Using Directives

namespace Galvinia.Common.BizLib.VisiTrace
{
    internal interface ISegment
    {
        VisiTraceExceptionList Convert(Project activeProject, Connection connection, IReferenceDataStore referenceDataStore, Node parentNode, ref int order, bool isLoop);
    }
}
