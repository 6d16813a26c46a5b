/*
 * Imported circuit that can check itself and convert into a project circuit. Convert also takes
 * reference data, a user and a defaultCircuitOverride circuit. Both steps return a
 * VisiTraceExceptionList.
 */
#region Using Directives

using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using System;
using System.Xml.Serialization;

#endregion Using Directives

namespace Galvinia.Common.BizLib.VisiTrace
{
    public interface ICircuit
    {
        VisiTraceExceptionList Validate();

        VisiTraceExceptionList Convert(IReferenceDataStore referenceDataStore, Project project, User user, Circuit defaultCircuitOverride);
    }
}
