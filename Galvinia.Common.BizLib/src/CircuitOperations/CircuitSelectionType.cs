/*
 * What a circuit selection holds: nothing, one node, one segment, or several elements. Empty is
 * zero and so the enum's default value.
 */
#region Using Directives

using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using System.Xml.XPath;
using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;

#endregion Using Directives

namespace Galvinia.Common.BizLib.CircuitOperations
{
    public enum CircuitSelectionType
    {
        Empty,
        SingleNode,
        SingleSegment,
        Multiple
    }
}
