/*
 * Imported project that validates against the active project and exposes its circuits, which are
 * then handled one by one through ICircuit.
 */
#region Using Directives

using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using System.Collections.Generic;

#endregion Using Directives

namespace Galvinia.Common.BizLib.VisiTrace
{
    public interface IProject
    {
        VisiTraceExceptionList Validate(Project activeProject);

        IEnumerable<ICircuit> Circuits { get; }
    }
}
