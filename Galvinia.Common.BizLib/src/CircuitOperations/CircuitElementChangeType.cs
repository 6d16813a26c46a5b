/*
 * The three kinds of change reported for a circuit element: added, removed or modified.
 */
#region Using Directives

using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;

#endregion Using Directives

namespace Galvinia.Common.BizLib.CircuitOperations
{
    public enum CircuitElementChangeType
    {
        Added,
        Removed,
        Modified
    };  
}
